/*
 * Records a deleted entity by its designation and contact fields, one labelled line each under a
 * fixed action label.
 */
using System;

namespace Correio.Api.Models.Logs_Models
{
    public class EntidadeApagada : ILogs
    {
        public string Designacao { get; set; }
        public string Morada { get; set; }
        public string Telefone { get; set; }
        public string Telemovel { get; set; }
        public string Email { get; set; }
        public string Fax { get; set; }

        public string PrettyPrint()
        {
            string novaLinha = Environment.NewLine;

            // Null fields print as empty after their label, and the text ends with a newline after
            // the Fax line.
            return "Designação: " + Designacao + novaLinha +
                "Morada: " + Morada + novaLinha +
                "Telefone: " + Telefone + novaLinha +
                "Telemóvel: " + Telemovel + novaLinha +
                "Email: " + Email + novaLinha +
                "Fax: " + Fax + novaLinha;
        }

        public string Accao
        {
            get { return "Entidades apagadas"; }
        }
    }
}
