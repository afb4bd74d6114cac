using System;

namespace Correio.Api.Models.Logs_Models
{
    /// <summary>
    /// Audit entry for a letter removed from a register entry, identified by number/year and type.
    /// </summary>
    public class OficioApagado : ILogs
    {
        public string Nome { get; set; }
        public string Assunto { get; set; }
        public string Numero { get; set; }
        public int AnoCivil { get; set; }
        public string TipoCorrespondencia { get; set; }
        /// <summary>
        /// The register reference appears first, then the letter's name and subject.
        /// </summary>
        public string PrettyPrint()
        {
            string logging = (Environment.NewLine);

            return "Registo associado(núm./ano): " + Numero + "/" + AnoCivil + logging +
                "Tipo registo associado: " + TipoCorrespondencia + logging +
                "Nome ofício: " + Nome + logging +
                "Assunto ofício: " + Assunto;
        }

        public string Accao
        {
            get { return "Ofícios apagados"; }
        }
    }
}
