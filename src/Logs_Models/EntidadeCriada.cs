using Correio.Api.Models;
using System;
using System.Collections.Generic;

namespace Correio.Api.Models.Logs_Models
{
    /// <summary>
    /// Audit entry for a newly created entity, including its contacts.
    /// </summary>
    public class EntidadeCriada : ILogs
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
        /// Responsaveis must be non-null or the loop throws. Each contact becomes its own line,
        /// placed between the postal locality and Tratamento.
        /// </summary>
        public string PrettyPrint()
        {
            string Responsaveis1 = null;
            string logging = (Environment.NewLine);
            foreach (var item in Responsaveis)
            {
                Responsaveis1 += "Nome Responsável: " + item.Nome + " Cargo: " + item.Observacao + logging;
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
        /// Fixed label for created entities.
        /// </summary>
        public string Accao
        {
            get { return "Entidades criadas"; }
        }
    }
}
