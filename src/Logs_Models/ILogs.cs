namespace Correio.Api.Models.Logs_Models
{
    /// <summary>
    /// An audit-log model whose Accao and PrettyPrint text go into a Logs row.
    /// </summary>
    public interface ILogs
    {
        string PrettyPrint();

        string Accao { get; }
    }
}
