/*
 * Lists the save format choices, with fixed numbers 0, 1 and 2.
 */
namespace TicTacToe
{
    /// <summary>
    /// Welches Format soll gespeichert werden.
    /// </summary>
    public enum BSaveImmediateType
    {
        SitNot = 0, 
        SitIni = 1,
        SitXml = 2
    }
}
