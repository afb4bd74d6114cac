/*
 * Records one imported classification as a single "Designação:" line under a fixed action label.
 */
namespace Correio.Api.Models.Logs_Models
{
    public class ImportacaoClassificacoes : ILogs
    {
        public string Designacao { get; set; }

        public string PrettyPrint()
        {
            return "Designação:" + Designacao;
        }

        public string Accao
        {
            get { return "Importação de classificações"; }
        }
    }
}
