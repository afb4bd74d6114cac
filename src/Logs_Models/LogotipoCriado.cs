using System;

namespace Correio.Api.Models.Logs_Models
{
    /// <summary>
    /// Audit entry for a logo change, showing the new and previous values as text.
    /// </summary>
    public class LogotipoCriado : ILogs
    {
        public string Logotipo { get; set; }
        public string Logotipo_anterior { get; set; }

        public string PrettyPrint()
        {
            string logging = (Environment.NewLine);

            return "Logótipo: " + Logotipo + logging +
                "Logótipo anterior: " + Logotipo_anterior;
        }

        /// <summary>
        /// Fixed label for logo changes.
        /// </summary>
        public string Accao
        {
            get { return "Modificações ao logótipo da escola"; }
        }
    }
}
