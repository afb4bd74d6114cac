/*
 * Records a deleted letter template by name and subject, printed on two lines under a fixed action
 * label.
 */
using System;

namespace Correio.Api.Models.Logs_Models
{
    public class ModeloOficioApagado : ILogs
    {
        public string Nome { get; set; }
        public string Assunto { get; set; }

        public string PrettyPrint()
        {
            string novaLinha = Environment.NewLine;

            return "Nome: " + Nome + novaLinha +
                "Assunto: " + Assunto;
        }

        public string Accao
        {
            get { return "Modelos de ofícios apagados"; }
        }
    }
}
