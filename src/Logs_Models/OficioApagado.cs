/*
 * Records a deleted letter with the record it belonged to; PrettyPrint writes "Numero/AnoCivil",
 * the record kind, then the letter's name and subject.
 */
using System;

namespace Correio.Api.Models.Logs_Models
{
    public class OficioApagado : ILogs
    {
        public string Nome { get; set; }
        public string Assunto { get; set; }
        public string Numero { get; set; }
        public int AnoCivil { get; set; }
        public string TipoCorrespondencia { get; set; }
        public string PrettyPrint()
        {
            string novaLinha = Environment.NewLine;

            return "Registo associado(núm./ano): " + Numero + "/" + AnoCivil + novaLinha +
                "Tipo registo associado: " + TipoCorrespondencia + novaLinha +
                "Nome ofício: " + Nome + novaLinha +
                "Assunto ofício: " + Assunto;
        }

        public string Accao
        {
            get { return "Ofícios apagados"; }
        }
    }
}
