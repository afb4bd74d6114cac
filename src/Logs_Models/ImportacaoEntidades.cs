using Correio.Api.Models;
using System;
using System.Collections.Generic;

namespace Correio.Api.Models.Logs_Models
{
    /// <summary>
    /// Audit entry for one imported entity. The layout is the same as for a created entity.
    /// </summary>
    public class ImportacaoEntidades : ILogs
    {
        public string Designacao { get; set; }
        public string Morada { get; set; }
        public string Telefone { get; set; }
        public string Telemovel { get; set; }
        public string Email { get; set; }
        public string Fax { get; set; }
        public string NIF { get; set; }
        public string CodigoPostal { get; set; }
        public string CodigoPostalLocalidade { get; set; }
        public List<Responsavel> Responsaveis { get; set; }
        public string Tratamento { get; set; }

        /// <summary>
        /// Responsaveis must be non-null or the loop throws. An empty list adds no lines.
        /// </summary>
        public string PrettyPrint()
        {
            string Responsaveis1 = null;
            string logging = (Environment.NewLine);
            foreach (var item in Responsaveis)
            {
                Responsaveis1 += "Nome Responsável: " + item.Nome + " Cargo: " + item.Observacao + Environment.NewLine;
            }

            return "Designação: " + Designacao + logging +
                   "Morada: " + Morada + logging +
                   "Telefone: " + Telefone + logging +
                   "Telemóvel: " + Telemovel + logging +
                   "Email: " + Email + logging +
                   "Fax: " + Fax + logging +
                   "NIF: " + NIF + logging +
                   "Código Postal(CP): " + CodigoPostal + logging +
                   "Localidade CP: " + CodigoPostalLocalidade + logging +
                    Responsaveis1 +
                   "Tratamento: " + Tratamento + logging;
        }

        /// <summary>
        /// Fixed label for entity imports.
        /// </summary>
        public string Accao
        {
            get { return "Importação de entidades"; }
        }
    }
}
