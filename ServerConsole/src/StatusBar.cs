
/*
 * Derives from StatusStripSc and stores the ServerConsoleConfig passed to its constructor.
 */
namespace Dordario.CTM.ServerConsole
{
    public class StatusBar : StatusStripSc
    {
        ServerConsoleConfig scConfig;

        public StatusBar(ServerConsoleConfig scConfig)
        {
            this.scConfig = scConfig;
        }
    }
}
