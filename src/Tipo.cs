/*
 * Holds a correspondence type with ID, designation and soft-delete flag, exported as a
 * single-column row under the header from FieldsHeader.
 */
namespace Correio.Api.Models
{
    public class Tipo
    {
        public int ID { get; set; }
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
