/*
 * Records a footer change as text values for the new and previous footer, printed on two lines
 * under a fixed action label.
 */
using System;

namespace Correio.Api.Models.Logs_Models
{
    public class RodapeCriado : ILogs
    {
        public string Rodape { get; set; }
        public string Rodape_anterior { get; set; }

        public string PrettyPrint()
        {
            string novaLinha = Environment.NewLine;

            return "Rodapé: " + Rodape + novaLinha +
                "Rodapé anterior: " + Rodape_anterior;
        }

        public string Accao
        {
            get { return "Modificações ao rodapé da escola"; }
        }
    }
}
