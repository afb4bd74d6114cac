/*
 * Records one imported entity. PrettyPrint writes the same layout as for a created entity:
 * labelled contact and postal lines, one line per responsible person, then Tratamento. Accao gives
 * the label for this import.
 */
using Correio.Api.Models;
using System;
using System.Collections.Generic;

namespace Correio.Api.Models.Logs_Models
{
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

        public string PrettyPrint()
        {
            // Stays null for an empty list, so nothing appears between the postal line and
            // Tratamento.
            string linhasResponsaveis = null;
            string novaLinha = Environment.NewLine;
            // Responsaveis must be non-null when PrettyPrint runs, or the loop throws.
            foreach (var item in Responsaveis)
            {
                // Observacao is shown as "Cargo"; every person line ends with a newline.
                linhasResponsaveis += "Nome Responsável: " + item.Nome + " Cargo: " + item.Observacao + Environment.NewLine;
            }

            return "Designação: " + Designacao + novaLinha +
                   "Morada: " + Morada + novaLinha +
                   "Telefone: " + Telefone + novaLinha +
                   "Telemóvel: " + Telemovel + novaLinha +
                   "Email: " + Email + novaLinha +
                   "Fax: " + Fax + novaLinha +
                   "NIF: " + NIF + novaLinha +
                   "Código Postal(CP): " + CodigoPostal + novaLinha +
                   "Localidade CP: " + CodigoPostalLocalidade + novaLinha +
                    linhasResponsaveis +
                   "Tratamento: " + Tratamento + novaLinha;
        }

        public string Accao
        {
            get { return "Importação de entidades"; }
        }
    }
}
