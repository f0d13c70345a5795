// Stand-in for the LorlaLia licence service: no licence can be had on these machines, so it always
// refuses (Loaded() is false) and the program stays in its demo mode.
namespace LorlaLiaLicence.Licence
{
    public class LicenceInformation
    {
        /// <summary>
        /// A refused licence enables no program.
        /// </summary>
        public bool IsTrayProgram
        {
            get { return false; }
        }

        public bool Loaded()
        {
            return false;
        }
    }
}
