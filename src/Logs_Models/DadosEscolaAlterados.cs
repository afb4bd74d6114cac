/*
 * Records changes to the school's contact data as five pairs of new and previous values.
 * PrettyPrint writes each pair as two labelled lines, current value first, and Accao gives a fixed
 * label.
 */
using System;

namespace Correio.Api.Models.Logs_Models
{
    public class DadosEscolaAlterados : ILogs
    {
        public string Telefone { get; set; }
        public string Telefone_anterior { get; set; }
        public string Fax { get; set; }
        public string Fax_anterior { get; set; }
        public string Email { get; set; }
        public string Email_anterior { get; set; }
        public string Morada { get; set; }
        public string Morada_anterior { get; set; }
        public string Nome { get; set; }
        public string Nome_anterior { get; set; }

        public string PrettyPrint()
        {
            string novaLinha = Environment.NewLine;

            // A null value prints as an empty string after its label; unlike most log texts here,
            // this one ends with a trailing newline.
            return "Telefone: " + Telefone + novaLinha +
                "Telefone anterior: " + Telefone_anterior + novaLinha +
                "Fax: " + Fax + novaLinha +
                "Fax anterior: " + Fax_anterior + novaLinha +
                "Email: " + Email + novaLinha +
                "Email anterior: " + Email_anterior + novaLinha +
                "Morada: " + Morada + novaLinha +
                "Morada anterior: " + Morada_anterior + novaLinha +
                "Nome: " + Nome + novaLinha +
                "Nome anterior: " + Nome_anterior + novaLinha;
        }

        public string Accao
        {
            get { return "Dados de escola alterados"; }
        }
    }
}
