/*
 * Records one imported correspondence record. Type, entity and classification are held as plain
 * strings rather than model objects. PrettyPrint writes them as labelled lines after
 * "Numero/AnoCivil" and the record kind, ending with the creation date and subject.
 */
using System;

namespace Correio.Api.Models.Logs_Models
{
    public class ImportacaoRegistos : ILogs
    {
        public int AnoCivil { get; set; }
        public string Numero { get; set; }

        public string Assunto { get; set; }

        public string TipoID { get; set; }
        public string EntidadeID { get; set; }
        public string ClassificacaoID { get; set; }
        public string TipoCorrespondencia { get; set; }
        public DateTime Data { get; set; }

        public string PrettyPrint()
        {
            string novaLinha = Environment.NewLine;

            return "Registo: " + Numero + "/" + AnoCivil + novaLinha +
                "Tipo registo: " + TipoCorrespondencia + novaLinha +
            "Classificação: " + ClassificacaoID + novaLinha +
            "Entidade: " + EntidadeID + novaLinha +
                "Tipo: " + TipoID + novaLinha +
                "Data criação registo: " + Data + novaLinha +
                "Assunto: " + Assunto + novaLinha;
        }

        public string Accao
        {
            get { return "Importação de registos de correspondências"; }
        }
    }
}
