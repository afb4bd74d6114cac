/*
 * Defines two log entries for attachments, one for deletion and one for creation, with identical
 * fields. Each names the attachment and the record it belongs to, and PrettyPrint joins the record
 * number and civil year with a slash, for example Numero "7" as "7/" followed by the year. Accao
 * gives a fixed label for each.
 */
using System;

namespace Correio.Api.Models.Logs_Models
{
    public class FicheiroApagado : ILogs
    {
        public string OriginalName { get; set; }
        public string Numero { get; set; }
        public int AnoCivil { get; set; }
        public string TipoCorrespondencia { get; set; }

        public string PrettyPrint()
        {
            string novaLinha = Environment.NewLine;

            return "Registo associado(núm./ano): " + Numero + "/" + AnoCivil + novaLinha +
                "Tipo registo associado: " + TipoCorrespondencia + novaLinha +
                 "Nome Ficheiro: " + OriginalName;
        }

        public string Accao
        {
            get { return "Anexos Apagados"; }
        }
    }

    /// <summary>
    /// Its labels are spaced differently from FicheiroApagado ("Tipo registo associado :" and "Nome
    /// Ficheiro:"), so anything reading these texts must treat the two separately.
    /// </summary>
    public class FicheiroCriado : ILogs
    {
        public string OriginalName { get; set; }
        public string Numero { get; set; }
        public int AnoCivil { get; set; }
        public string TipoCorrespondencia { get; set; }

        public string PrettyPrint()
        {
            string novaLinha = Environment.NewLine;

            return "Registo associado(núm./ano): " + Numero + "/" + AnoCivil + novaLinha +
                "Tipo registo associado :" + TipoCorrespondencia + novaLinha +
                "Nome Ficheiro:" + OriginalName;
        }

        public string Accao
        {
            get { return "Anexos criados"; }
        }
    }
}
