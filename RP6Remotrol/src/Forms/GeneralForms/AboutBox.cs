/*
 * About dialog: a TextForm showing the program name, the version from
 * AssemblyInformation.GetCallingAssemblyVersion and a one-line description.
 */
using DiamondFramework;

namespace RP6Remotrol.Forms.GeneralForms
{
    public class AboutBox : TextForm
    {
        public AboutBox() : base("Über RP6 Remotrol", "RP6 Remotrol\r\nVersion " + AssemblyInformation.GetCallingAssemblyVersion()
            + "\r\n\r\nFernsteuerung, Überwachung und Selbsttest des RP6 über die serielle Schnittstelle oder den eingebauten Emulator.")
        {
            ClientSize = new System.Drawing.Size(360, 140);
        }
    }
}
