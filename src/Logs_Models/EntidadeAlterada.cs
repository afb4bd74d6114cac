using Correio.Api.Models;
using System;
using System.Collections.Generic;

namespace Correio.Api.Models.Logs_Models
{
    /// <summary>
    /// Audit entry for an entity edit, with current and previous values side by side.
    /// </summary>
    public class EntidadeAlterada : ILogs
    {
        public string Designacao { get; set; }
        public string Designacao_anterior { get; set; }
        public string Morada { get; set; }
        public string Morada_anterior { get; set; }
        public string Telefone { get; set; }
        public string Telefone_anterior { get; set; }
        public string Telemovel { get; set; }
        public string Telemovel_anterior { get; set; }
        public string Email { get; set; }
        public string Email_anterior { get; set; }
        public string Fax { get; set; }
        public string Fax_anterior { get; set; }
        public string NIF { get; set; }
        public string NIF_anterior { get; set; }
        public string CodigoPostal { get; set; }
        public string CodigoPostal_anterior { get; set; }
        public string CodigoPostalLocalidade { get; set; }
        public string CodigoPostalLocalidade_anterior { get; set; }
        public List<Responsavel> Responsaveis { get; set; }
        public List<Responsavel> Responsaveis_anteriores { get; set; }
        public string Tratamento { get; set; }
        public string Tratamento_anterior { get; set; }

        /// <summary>
        /// Both contact lists must be non-null, or the loops throw. An empty list leaves its
        /// section as just the heading, because concatenating a null string adds nothing.
        /// </summary>
        public string PrettyPrint()
        {
            string Anteriores = null;
            string Atuais = null;
            string logging = (Environment.NewLine);
            // Builds one line per contact, for example "Nome Responsável: Ana Cargo: Diretora".
            foreach (var item in Responsaveis)
            {
                Atuais += "Nome Responsável: " + item.Nome + " Cargo: " + item.Observacao + logging;
            }
            foreach (var item in Responsaveis_anteriores)
            {
                Anteriores += "Nome Responsável: " + item.Nome + " Cargo: " + item.Observacao + logging;
            }

            // Fields alternate between current and previous values. Unlike the other entity
            // entries, there is no trailing newline.
            return "Designação: " + Designacao + logging +
                "Designação anterior: " + Designacao_anterior + logging +
                "Morada: " + Morada + logging +
                "Morada anterior: " + Morada_anterior + logging +
                "Telefone: " + Telefone + logging +
                "Telefone anterior: " + Telefone_anterior + logging +
                "Telemovel: " + Telemovel + logging +
                "Telemovel anterior: " + Telemovel_anterior + logging +
                "Email: " + Email + logging +
                "Email anterior: " + Email_anterior + logging +
                "Fax: " + Fax + logging +
                "Fax anterior: " + Fax_anterior + logging +
                "NIF: " + NIF + logging +
                "NIF anterior: " + NIF_anterior + logging +
                "Código Postal(CP): " + CodigoPostal + logging +
                "Código Postal(CP) anterior: " + CodigoPostal_anterior + logging +
                "Localidade CP: " + CodigoPostalLocalidade + logging +
                "Localidade CP anterior: " + CodigoPostalLocalidade_anterior + logging +
                "Responsáveis: " + logging + Atuais +
                "Responsáveis anteriores: " + logging + Anteriores +
                "Tratamento: " + Tratamento + logging +
                "Tratamento anterior: " + Tratamento_anterior;
        }

        /// <summary>
        /// Fixed label for entity edits.
        /// </summary>
        public string Accao
        {
            get { return "Entidades alteradas"; }
        }
    }
}
