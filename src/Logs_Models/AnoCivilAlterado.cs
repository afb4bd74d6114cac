/*
 * Records a change of civil year; PrettyPrint returns two lines, the previous year and then the
 * new one, joined by the platform newline, under a fixed action label.
 */
using System;

namespace Correio.Api.Models.Logs_Models
{
    public class AnoCivilAlterado : ILogs
    {
        public string Ano { get; set; }

        public string AnoAnterior { get; set; }

        public string PrettyPrint()
        {
            string novaLinha = Environment.NewLine;

            return "Ano civil anterior: " + AnoAnterior + novaLinha +
                "Novo ano civil: " + Ano;
        }

        public string Accao
        {
            get { return "Alterações ao ano civil"; }
        }
    }
}
