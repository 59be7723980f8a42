namespace Dordario.CTM.ServerConsole.Settings
{
    /// <summary>
    /// 端末MatrixビューインスタンスのConfiguration
    /// </summary>
    internal sealed partial class Conf_TermAppMatrix
    {
    }
}
