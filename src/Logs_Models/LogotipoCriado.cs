/*
 * Records a logo change as text values for the new and previous logo, printed on two lines under a
 * fixed action label.
 */
using System;

namespace Correio.Api.Models.Logs_Models
{
    public class LogotipoCriado : ILogs
    {
        public string Logotipo { get; set; }
        public string Logotipo_anterior { get; set; }

        public string PrettyPrint()
        {
            string novaLinha = Environment.NewLine;

            return "Logótipo: " + Logotipo + novaLinha +
                "Logótipo anterior: " + Logotipo_anterior;
        }

        public string Accao
        {
            get { return "Modificações ao logótipo da escola"; }
        }
    }
}
