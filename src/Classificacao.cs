/*
 * Holds a classification with its ID, designation and soft-delete flag, and exports only the
 * designation as a one-column row under the single header that FieldsHeader returns.
 */
namespace Correio.Api.Models
{
    public class Classificacao
    {
        /// <summary>
        /// ID da classificação
        /// </summary>
        public int ID { get; set; }

        /// <summary>
        /// Designação da classificação
        /// </summary>
        public string Designacao { get; set; }

        public bool Apagado { get; set; }

        public static string[] FieldsHeader()
        {

            return new string[] { "Designacao" };
        }

        public string[] ExportToArray()
        {

            return new string[] { Designacao };
        }

    }
}
