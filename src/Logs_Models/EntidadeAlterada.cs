/*
 * Records an edit to an entity as pairs of current and previous values, including both lists of
 * responsible people. PrettyPrint writes each pair as two labelled lines, current first. It then
 * writes a "Responsáveis" header followed by one line per current person, and the same for the
 * previous persons. Accao gives the fixed label used for this kind of entry.
 */
using Correio.Api.Models;
using System;
using System.Collections.Generic;

namespace Correio.Api.Models.Logs_Models
{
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

        public string PrettyPrint()
        {
            // Both accumulators start as null; appending to a null string yields just the appended
            // text, and an empty list leaves them null, which then concatenates as nothing.
            string Anteriores = null;
            string Atuais = null;
            string novaLinha = Environment.NewLine;
            // Both Responsaveis and Responsaveis_anteriores must be non-null before PrettyPrint is
            // called, because a foreach over a null list throws.
            foreach (var item in Responsaveis)
            {
                // The person's Observacao is printed under the label "Cargo"; each person line
                // ends with its own newline, so the next label starts on a fresh line.
                Atuais += "Nome Responsável: " + item.Nome + " Cargo: " + item.Observacao + novaLinha;
            }
            foreach (var item in Responsaveis_anteriores)
            {
                Anteriores += "Nome Responsável: " + item.Nome + " Cargo: " + item.Observacao + novaLinha;
            }

            // With no current persons, the "Responsáveis:" line is followed directly by the
            // "Responsáveis anteriores:" line.
            return "Designação: " + Designacao + novaLinha +
                "Designação anterior: " + Designacao_anterior + novaLinha +
                "Morada: " + Morada + novaLinha +
                "Morada anterior: " + Morada_anterior + novaLinha +
                "Telefone: " + Telefone + novaLinha +
                "Telefone anterior: " + Telefone_anterior + novaLinha +
                "Telemovel: " + Telemovel + novaLinha +
                "Telemovel anterior: " + Telemovel_anterior + novaLinha +
                "Email: " + Email + novaLinha +
                "Email anterior: " + Email_anterior + novaLinha +
                "Fax: " + Fax + novaLinha +
                "Fax anterior: " + Fax_anterior + novaLinha +
                "NIF: " + NIF + novaLinha +
                "NIF anterior: " + NIF_anterior + novaLinha +
                "Código Postal(CP): " + CodigoPostal + novaLinha +
                "Código Postal(CP) anterior: " + CodigoPostal_anterior + novaLinha +
                "Localidade CP: " + CodigoPostalLocalidade + novaLinha +
                "Localidade CP anterior: " + CodigoPostalLocalidade_anterior + novaLinha +
                "Responsáveis: " + novaLinha + Atuais +
                "Responsáveis anteriores: " + novaLinha + Anteriores +
                "Tratamento: " + Tratamento + novaLinha +
                "Tratamento anterior: " + Tratamento_anterior;
        }

        public string Accao
        {
            get { return "Entidades alteradas"; }
        }
    }
}
