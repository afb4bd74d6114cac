/*
 * Records a created classification as one "Designação:" line under a fixed action label.
 */
namespace Correio.Api.Models.Logs_Models
{
    public class ClassificacaoCriada : ILogs
    {
        public string Designacao { get; set; }

        public string PrettyPrint()
        {
            return "Designação: " + Designacao;
        }

        public string Accao
        {
            get { return "Classificações criadas"; }
        }
    }
}
