/*
 * Models an entity with its contact data and its responsible people, and flattens it into string
 * rows for export. FieldsHeader gives ten column names that line up by position with the first ten
 * values of ExportToArray. The overload can append the two Responsavel headers. ExportToArray
 * appends two values for each responsible person, so the row length is ten plus two per person.
 */
using System.Collections.Generic;
using System.Linq;

namespace Correio.Api.Models
{
    public class Entidade
    {
        public int ID { get; set; }
        public string Designacao { get; set; }
        public string Morada { get; set; }
        public string Telefone { get; set; }
        public string Telemovel { get; set; }
        public string Email { get; set; }
        public string Fax { get; set; }
        public string NIF { get; set; }
        public string CodigoPostal { get; set; }
        public string CodigoPostalLocalidade { get; set; }
        public List<Responsavel> Responsaveis { get; set; }
        public bool Apagado { get; set; }
        public string Tratamento { get; set; }

        /// <summary>
        /// Starts with an empty list, so a new entity exports exactly its ten own values.
        /// </summary>
        public Entidade()
        {
            Responsaveis = new List<Responsavel>();
        }

        public static string[] FieldsHeader()
        {

            // Telemovel is exported under the header "Telefone 2" and CodigoPostalLocalidade under
            // "Localidade", so names here need not match property names.
            return new string[] { "Entidade", "Morada", "CodigoPostal", "Localidade",
                "Email", "NIF", "Telefone", "Telefone 2", "Fax", "Tratamento" };

        }

        public static string[] FieldsHeader(bool IncluirResponsavel)
        {

            var header = FieldsHeader();
            // With the flag set, the header gains exactly one NomeResponsavel/Obs.Responsavel
            // pair, giving 12 names.
            if (IncluirResponsavel)
            {
                header = header
                    .Concat(
                Responsavel.FieldsHeader()).ToArray();
            }

            return header;

        }
        public string[] ExportToArray()
        {
            var valores = new[] {Designacao, Morada, CodigoPostal, CodigoPostalLocalidade,
            Email, NIF, Telefone, Telemovel, Fax, Tratamento};
            // Each person adds its Nome and Observacao in that order; for example, two persons
            // give 10 + 2 + 2 = 14 values.
            foreach (var item in Responsaveis)
            {
                valores = valores.Concat(item.ExportToArray()).ToArray();

            }
            return valores;
        }
    }
}
