/*
 * Holds a responsible person linked to an entity, and exports Nome and Observacao as a two-value
 * row. Entidade appends this row and its two headers after its own ten columns.
 */
namespace Correio.Api.Models
{
    public class Responsavel
    {
        public int ID { get; set; }
        public string Nome { get; set; }
        public string Observacao { get; set; }
        public Entidade IDentidade { get; set; }
        public bool Apagado { get; set; }


        public static string[] FieldsHeader()
        {

            return new string[] { "NomeResponsavel", "Obs.Responsavel" };

        }
        public string[] ExportToArray()
        {
            return new string[] {Nome, Observacao};
        }


    }
}
