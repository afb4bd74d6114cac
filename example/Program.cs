/*
 * Builds one entity with two responsáveis and two register entries, then prints them in each form
 * the models offer. It writes a semicolon-joined header and one line per entry, then the same
 * entries as a DataTable's column names and rows, then the entity with its responsible columns. It
 * ends with an attachment's storage path and a Logs row filled from an EntidadeCriada model read
 * through ILogs. Everything goes to the console and nothing is saved.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Correio.Api.Models;
using Correio.Api.Models.Logs_Models;

namespace Example
{
    /// <summary>
    /// Plays the caller of the models: exports, a table, an attachment path and one log row.
    /// </summary>
    public class Program
    {
        public static void Main()
        {
            var entidade = new Entidade { Designacao = "Câmara Municipal", Morada = "Praça do Município", CodigoPostal = "1000-001", CodigoPostalLocalidade = "Lisboa", Email = "geral@cm.pt", NIF = "500000000", Telefone = "210000000", Tratamento = "Exmos. Senhores" };
            // Each responsável adds a name cell and an observation cell to the entity export, so
            // this entity gets two extra pairs after its ten fields.
            entidade.Responsaveis.Add(new Responsavel { Nome = "Ana", Observacao = "Diretora" });
            entidade.Responsaveis.Add(new Responsavel { Nome = "Rui", Observacao = "Secretário" });

            var registos = new List<Correspondencia>
            {
                new Correspondencia { TipoCorrespondencia = "Entrada", Numero = "12", AnoCivil = 2024, Data = new DateTime(2024, 3, 5, 9, 5, 0), Assunto = "Pedido de sala", Importante = true,
                    TipoID = new Tipo { Designacao = "Ofício" }, EntidadeID = entidade, ClassificacaoID = new Classificacao { Designacao = "Pedidos" } },
                new Correspondencia { TipoCorrespondencia = "Saída", Numero = "13", AnoCivil = 2024, Data = new DateTime(2024, 3, 6, 14, 7, 0), Assunto = "Resposta" }
            };

            Console.WriteLine(string.Join(";", Correspondencia.FieldsHeader()));
            foreach (var registo in registos)
            {
                Console.WriteLine(string.Join(";", registo.ExportToArray()));
            }

            // The table's Data cell is a short date string, and an unset Referencia is DBNull, so
            // these lines can differ from the array lines above.
            DataTable table = Correspondencia.ToDataTable(registos);
            var columns = new List<string>();
            foreach (DataColumn column in table.Columns)
            {
                columns.Add(column.ColumnName);
            }
            Console.WriteLine(string.Join(";", columns));
            foreach (DataRow row in table.Rows)
            {
                Console.WriteLine(string.Join(";", row.ItemArray));
            }

            Console.WriteLine(string.Join(";", Entidade.FieldsHeader(true)));
            Console.WriteLine(string.Join(";", entidade.ExportToArray()));

            var anexo = new InfoFile { Guid = "ab12", OriginalName = "carta.pdf" };
            Console.WriteLine(anexo.FilePath);

            // Responsaveis is assigned the entity's own list object, not a copy, so later changes
            // to either show in both.
            ILogs modelo = new EntidadeCriada { Designacao = entidade.Designacao, Morada = entidade.Morada, Responsaveis = entidade.Responsaveis, Tratamento = entidade.Tratamento };
            var log = new Logs { Accao = modelo.Accao, PrettyPrint = modelo.PrettyPrint(), CreatedBy = "secretaria" };
            Console.WriteLine(log.Accao);
            Console.WriteLine(log.PrettyPrint);
        }
    }
}
