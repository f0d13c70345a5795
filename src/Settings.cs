/*
 * Loads the stored database connection, user choice and program paths into a dialog, lets the user
 * edit them, and writes them back as an XML file beside the executable. Settings_Load takes one
 * SettingsRow from LoadSetting.Load and copies each non-null column into its editor. OnPreValidate
 * copies the editors back into that same row, requires a working SQL connection with the typed
 * server and catalog, then serializes the whole dataset. The row is shared state: the radio-button
 * handler writes UserId into it, and GetUserName reads UserId from it. isLoaded stays false until
 * the form is shown, so the radio changes made during load do not start a login check.
 */
using Cobra.Base;
using Cobra.Context;
using Cobra.Custom;
using Cobra.Util;
using System;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;
using DeadlineMonitoringTray.Properties;

namespace DeadlineMonitoringTray
{
  public partial class Settings : DialogBase
  {
    /// <summary>
    /// The one settings row that loading, the user-choice handler and saving all work on; it is
    /// null until Settings_Load runs, so every handler that touches it relies on load having
    /// happened first.
    /// </summary>
    SettingParamDataSet.SettingsRow row = null;
    /// <summary>
    /// Set in Settings_Load to the stored server and catalog; they stay empty when the stored
    /// column is null.
    /// </summary>
    string oldServer = string.Empty;
    string oldCatalog = string.Empty;
    string newServer = string.Empty;
    string newCatalog = string.Empty;
    /// <summary>
    /// Gate for AllUserRadioBtn_CheckedChanged: false while Load sets the radio buttons, true from
    /// Settings_Shown on.
    /// </summary>
    Boolean isLoaded = false;

    public Settings()
    {
      InitializeComponent();
    }

    #region Form esemenyek

    private void Settings_Load(object sender, EventArgs e)
    {
      //Beolvassuk a beallitasokat
      row = LoadSetting.Load(settingsDataSet);

      // Each Is...Null check leaves the editor at its designer default when the column is DBNull,
      // because reading a null column through the typed property throws.
      if (!row.IsServerNameNull())
        newServer = oldServer = serverEdit.Value = row.ServerName;

      if (!row.IsCatalogNameNull())
        newCatalog = oldCatalog = catalogEdit.Value = row.CatalogName;

      if (!row.IsContractProgramPathNull())
        ContractPathEdit.Value = row.ContractProgramPath;

      if (!row.IsDebitProgramPathNull())
        DebitPathEdit.Value = row.DebitProgramPath;

      if (!row.IsPartnerProgramPathNull())
        PartnerPathEdit.Value = row.PartnerProgramPath;

      if (!row.IsTaskProgramPathNull())
        TaskPathEdit.Value = row.TaskProgramPath;

      if (!row.IsVechicleProgramPathNull())
        VechiclePathEdit.Value = row.VechicleProgramPath;

      if (!row.IsRegistrarProgramPathNull())
        RegistrarPathEdit.Value = row.RegistrarProgramPath;

      if (!row.IsSalesProgramPathNull())
        SalesPathEdit.Value = row.SalesProgramPath;

      if (!row.IsCommitmentProgramPathNull())
        CommitmentPathEdit.Value = row.CommitmentProgramPath;

      // isLoaded is still false here, so the CheckedChanged handler fired by these two lines
      // returns at once and no login is asked.
      AllUserRadioBtn.Checked = row.IsAllUser;
      SelectedUserRadioBtn.Checked = !row.IsAllUser;
      MutexModeCheckBox.Checked = row.IsMutexMode;

      // Only a stored positive UserId triggers a database lookup for the caption; 0, which the
      // all-users choice writes, keeps the designer caption.
      if (row.UserId > 0)
        SelectedUserRadioBtn.Text = GetUserName();
    }

    private void Settings_Shown(object sender, EventArgs e)
    {
      //Csak akkor kerül a fókusz a kapcsolat teszt gombra, ha van szerver és catalog adat
      if (!string.IsNullOrEmpty(serverEdit.Value.ToString()) && !string.IsNullOrEmpty(catalogEdit.Value.ToString()))
      {
        ConnectionTestBtn.Focus();
      }

      // From here on, a radio-button change counts as a user action.
      isLoaded = true;
    }

    /// <summary>
    /// A null editor is written as an empty string, not DBNull, so after one save these columns are
    /// never null and the next Load fills every editor, possibly with empty text.
    /// </summary>
    protected override void OnPreValidate()
    {
      //Átírjuk a beallitasokat
      if (serverEdit.DataField.IsNull)
      {
        row.ServerName = string.Empty;
      }
      else
      {
        row.ServerName = serverEdit.Value.ToString();
      }

      if (catalogEdit.DataField.IsNull)
      {
        row.CatalogName = string.Empty;
      }
      else
      {
        row.CatalogName = catalogEdit.Value.ToString();
      }

      if (ContractPathEdit.DataField.IsNull)
      {
        row.ContractProgramPath = string.Empty;
      }
      else
      {
        row.ContractProgramPath = ContractPathEdit.Value.ToString();
      }

      if (RegistrarPathEdit.DataField.IsNull)
      {
        row.RegistrarProgramPath = string.Empty;
      }
      else
      {
        row.RegistrarProgramPath = RegistrarPathEdit.Value.ToString();
      }

      if (DebitPathEdit.DataField.IsNull)
      {
        row.DebitProgramPath = string.Empty;
      }
      else
      {
        row.DebitProgramPath = DebitPathEdit.Value.ToString();
      }

      if (PartnerPathEdit.DataField.IsNull)
      {
        row.PartnerProgramPath = string.Empty;
      }
      else
      {
        row.PartnerProgramPath = PartnerPathEdit.Value.ToString();
      }

      if (TaskPathEdit.DataField.IsNull)
      {
        row.TaskProgramPath = string.Empty;
      }
      else
      {
        row.TaskProgramPath = TaskPathEdit.Value.ToString();
      }

      if (VechiclePathEdit.DataField.IsNull)
      {
        row.VechicleProgramPath = string.Empty;
      }
      else
      {
        row.VechicleProgramPath = VechiclePathEdit.Value.ToString();
      }

      if (SalesPathEdit.DataField.IsNull)
      {
        row.SalesProgramPath = string.Empty;
      }
      else
      {
        row.SalesProgramPath = SalesPathEdit.Value.ToString();
      }

      if (CommitmentPathEdit.DataField.IsNull)
      {
        row.CommitmentProgramPath = string.Empty;
      }
      else
      {
        row.CommitmentProgramPath = CommitmentPathEdit.Value.ToString();
      }

      // UserName is "Összes" for all users, otherwise the radio caption, which GetUserName set to
      // the user's full name or to the default caption.
      row.IsAllUser = AllUserRadioBtn.Checked;
      row.IsMutexMode = MutexModeCheckBox.Checked;

      if (row.IsAllUser)
        row.UserName = "Összes";
      else
        row.UserName = SelectedUserRadioBtn.Text;

      // The connection is tested before the file is written, so a failed test leaves the saved
      // server and catalog on disk while the dialog reports an error.
      if (!ConnectionTest(false))
        throw new Exception("Hibás adatbázis azonosítás!");

      //Letároljuk az xml fileban
      String path = System.IO.Path.GetDirectoryName(Application.ExecutablePath) + @"\Settings.xml";

      // WriteSchema puts the column definitions in the XML, so the file carries its own types when
      // it is read back.
      StringWriter xmlText = new StringWriter();

      settingsDataSet.WriteXml(xmlText, System.Data.XmlWriteMode.WriteSchema);

      try
      {
        // Any write failure is rethrown with the original exception kept as the inner exception.
        File.WriteAllText(path, xmlText.ToString());
      }
      catch (Exception ex)
      {
        throw new Exception("Adatmentési hiba!", ex);
      }
    }

    /// <summary>
    /// Does nothing, so the row states in settingsDataSet are not reset after a save.
    /// </summary>
    protected override void AcceptChanges()
    {
    }

    protected override void RejectChanges()
    {
      // Restores the row to its loaded values, including a UserId that the radio handler already
      // wrote.
      settingsDataSet.RejectChanges();
    }

    protected override Boolean HasChanges()
    {
      // Only serverEdit and catalogEdit are bound through settingsBindingSource; the path editors
      // are not bound, so path edits reach the row only in OnPreValidate.
      Developer.EndEditBinding(settingsBindingSource);
      return settingsDataSet.HasChanges();
    }

    #endregion

    #region Metodusok

    //Felhasző nevének megadása
    private String GetUserName()
    {
      SqlConnectionStringBuilder Build = new SqlConnectionStringBuilder();
      // The name is looked up in the server and catalog currently typed in the dialog, the ones the
      // login check was given; a database that cannot be opened yields no user row.
      Build.DataSource = serverEdit.Value.ToString();
      Build.InitialCatalog = catalogEdit.Value.ToString();
      // ConnectTimeout is in seconds, so an unreachable server can hold the dialog for up to 300 s
      // before the catch runs.
      Build.ConnectTimeout = 300;
      Build.UserID = "<db-user>";
      Build.Password = "<db-password>";
      SqlConnection Conn = new SqlConnection(Build.ConnectionString);

      try
      {
        Conn.Open();
        contoUserTableAdapter.Connection = Conn;
        // ClearBeforeFill is true, so after a successful fill the table holds only rows for this
        // UserId.
        contoUserTableAdapter.Fill(settingDataSet.ContoUser, row.UserId);
      }
      catch
      {
        // Clearing on failure keeps an earlier lookup's name from being returned, so the caller
        // gets the default caption.
        settingDataSet.ContoUser.Clear();
      }
      // Runs on both the success and failure paths, since the catch swallows the exception.
      Conn.Close();

      if (settingDataSet.ContoUser.Rows.Count > 0)
      {
        // Takes the full name from the first row when more than one comes back.
        return settingDataSet.ContoUser.Rows[0][settingDataSet.ContoUser.FullNameColumn].ToString();
      }
      else
      {
        return "Választott felhasználó";
      }
    }

    #endregion

    #region Control esemenyek

    private void ConnectionTestBtn_Click(object sender, EventArgs e)
    {
      ConnectionTest(true);
    }

    //true -> uzenet jelenik meg a teszteles eredmenyerol, false -> csak a bool-t adja viszsza
    private Boolean ConnectionTest(Boolean pIsMessage)
    {
      Boolean ret = true;

      try
      {
        SqlConnectionStringBuilder Build = new SqlConnectionStringBuilder();
        SqlConnection conn = new SqlConnection();

        Build.Clear();
        Build.DataSource = serverEdit.Value.ToString();
        Build.InitialCatalog = catalogEdit.Value.ToString();
        Build.ConnectTimeout = 300;
        Build.UserID = "<db-user>";
        Build.Password = "<db-password>";

        conn.ConnectionString = Build.ConnectionString;
        conn.Open();
        conn.Close();

        if (pIsMessage)
          CMessageBox.Success(this, "Adatbázis azonosítás sikeres!");
      }
      catch
      {
        ret = false;
        if (pIsMessage)
          CMessageBox.Warning(this, "Hibás adatbázis azonosítás!");
      }

      return ret;
    }

    /// <summary>
    /// Choosing the selected user stores whatever Check returns as UserId. A value below 1
    /// re-checks AllUserRadioBtn, which re-enters this handler and sets UserId back to 0 and
    /// restores the caption.
    /// </summary>
    private void AllUserRadioBtn_CheckedChanged(object sender, EventArgs e)
    {
      if (!isLoaded) return;

      if (AllUserRadioBtn.Checked)
      {
        row.UserId = 0;
        SelectedUserRadioBtn.Text = "Választott felhasználó";
      }
      else
      {
        Lorlalia.Login.CheckUser user = new Lorlalia.Login.CheckUser();
        row.UserId = user.Check(serverEdit.Value.ToString(), catalogEdit.Value.ToString());
        SelectedUserRadioBtn.Text = GetUserName();

        if (row.UserId < 1)
        {
          CMessageBox.Warning(this, "Hibás név vagy jelszó.");
          AllUserRadioBtn.Checked = true;
        }
      }
    }

    /// <summary>
    /// Each lookup handler replaces the editor text with ProgramPath's result, so cancelling the
    /// file dialog clears a path that was there before.
    /// </summary>
    private void ContractPathEdit_EditLookup(object sender, EventArgs e)
    {
      ContractPathEdit.Value = ProgramPath();
    }

    private void DebitPathEdit_EditLookup(object sender, EventArgs e)
    {
      DebitPathEdit.Value = ProgramPath();
    }

    private void PartnerPathEdit_EditLookup(object sender, EventArgs e)
    {
      PartnerPathEdit.Value = ProgramPath();
    }

    private void RegistrarPathEdit_EditLookup(object sender, EventArgs e)
    {
      RegistrarPathEdit.Value = ProgramPath();
    }

    private void TaskPathEdit_EditLookup(object sender, EventArgs e)
    {
      TaskPathEdit.Value = ProgramPath();
    }

    private void VechiclePathEdit_EditLookup(object sender, EventArgs e)
    {
      VechiclePathEdit.Value = ProgramPath();
    }

    #region IDEIGLENESEN IDE SZELES

    private void CommitmentPathEdit_EditLookup(object sender, EventArgs e)
    {
      CommitmentPathEdit.Value = ProgramPath();
    }

    private void SalesPathEdit_EditLookup(object sender, EventArgs e)
    {
      SalesPathEdit.Value = ProgramPath();
    }

    #endregion

    /// <summary>
    /// Lists only .exe files and returns the chosen full path, or String.Empty when the dialog is
    /// not confirmed with OK.
    /// </summary>
    public String ProgramPath()
    {
      OpenFileDialog openPath = new OpenFileDialog();
      openPath.Filter = "program files (*.exe)|*.exe";
      openPath.DefaultExt = "exe";

      if (openPath.ShowDialog() == DialogResult.OK)
        return openPath.FileName;
      else
        return String.Empty;
    }
    #endregion
  }
}
