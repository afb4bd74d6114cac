/*
 * Checks the export shapes of the models with xUnit. These are a register entry's 19-cell array
 * and its DataTable, the entity's ten fields plus responsible pairs, the single Designacao cell of
 * Classificacao and Tipo, the attachment path, and validation results. Registo builds the filled
 * entry shared by the first two tests and leaves AguardaResposta, Referencia and
 * DataLimiteResposta at their defaults.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using Correio.Api.Models;
using Xunit;

namespace Correio.Api.Models.Tests
{
    /// <summary>
    /// The exports of register entries, entities, classifications and types, the attachment path
    /// and the outcome of a check.
    /// </summary>
    public class ExportTests
    {
        private static Correspondencia Registo()
        {
            return new Correspondencia
            {
                TipoCorrespondencia = "Entrada", Numero = "12", AnoCivil = 2024, Data = new DateTime(2024, 3, 5, 9, 5, 0),
                Assunto = "Pedido", Importante = true, Confidencial = true, Resposta = "R", RespostaNumeroSaida = "7",
                DataVossaResposta = new DateTime(2024, 3, 1), VossaResposta = "V1", NossaResposta = "N1",
                TipoID = new Tipo { Designacao = "Ofício" }, EntidadeID = new Entidade { Designacao = "Câmara" },
                ClassificacaoID = new Classificacao { Designacao = "Pedidos" }
            };
        }

        [Fact]
        public void RegistoExportaLinhaNaOrdemDoCabecalho()
        {
            // The full date cells follow the current culture, and fixing it to invariant puts the
            // month first. DataVossaResposta 2024-03-01 then reads 03/01/2024 00:00:00 on any
            // machine.
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;

            Assert.Equal(19, Correspondencia.FieldsHeader().Length);
            Assert.Equal("Hora", Correspondencia.FieldsHeader()[3]);
            // Booleans export as Sim or Não: Importante and Confidencial are true and
            // AguardaResposta is false. AnoCivil exports as text, and the unset DataLimiteResposta
            // as the default DateTime.
            Assert.Equal(new[] { "Entrada", "12", "05-03-2024", "09:05", "", "Pedido", "Pedidos", "Câmara", "Ofício", "Sim", "Não", "Sim", "2024",
                "R", "7", "01/01/0001 00:00:00", "03/01/2024 00:00:00", "V1", "N1" }, Registo().ExportToArray());

            // An entry with no values still gives 19 non-null cells. Indexes 6 to 8 hold
            // Classificacao, Entidade and Tipo, whose null references become empty strings.
            var vazio = new Correspondencia().ExportToArray();
            Assert.Equal(19, vazio.Length);
            Assert.DoesNotContain(vazio, cell => cell == null);
            Assert.Equal(new[] { "", "", "" }, vazio.Skip(6).Take(3));
        }

        [Fact]
        public void RegistosFormamTabela()
        {
            var registos = new List<Correspondencia> { Registo(), new Correspondencia { Data = new DateTime(2024, 1, 2, 14, 7, 0) } };

            DataTable table = Correspondencia.ToDataTable(registos);

            Assert.Equal(new[] { "TipoCorrespondencia", "Numero", "Data", "Hora", "Referencia", "Assunto", "ClassificacaoID", "EntidadeID", "TipoID",
                "Importante", "AguardaResposta", "Confidencial", "AnoCivil", "Resposta", "RespostaNumeroSaída", "DataLimiteResposta", "DataVossaResposta",
                "VossaReferencia", "NossaReferencia" }, table.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            Assert.Equal(2, table.Rows.Count);
            DataRow row = table.Rows[0];
            // Here Data is a short date string, not the array's 05-03-2024, so the expectation
            // uses the same ToShortDateString call and holds under any culture.
            Assert.Equal(new DateTime(2024, 3, 5).ToShortDateString(), row["Data"]);
            Assert.Equal("09:05", row["Hora"]);
            // An unset Referencia is DBNull in the table, while the array export gives an empty
            // string for it.
            Assert.Equal(DBNull.Value, row["Referencia"]);
            Assert.Equal("Pedidos", row["ClassificacaoID"]);
            Assert.Equal("7", row["RespostaNumeroSaída"]);
            Assert.Equal("2024", row["AnoCivil"]);
            // For the second entry, 14:07 shows hours in 24-hour form, and its missing Tipo is an
            // empty string, not DBNull.
            Assert.Equal("14:07", table.Rows[1]["Hora"]);
            Assert.Equal("", table.Rows[1]["TipoID"]);
        }

        [Fact]
        public void EntidadeExportaCamposEResponsaveis()
        {
            var entidade = new Entidade { Designacao = "Câmara", Morada = "Praça", CodigoPostal = "1000-001", CodigoPostalLocalidade = "Lisboa",
                Email = "geral@cm.pt", NIF = "500", Telefone = "21", Telemovel = "91", Fax = "22", Tratamento = "Exmos." };
            entidade.Responsaveis.Add(new Responsavel { Nome = "Ana", Observacao = "Diretora" });
            entidade.Responsaveis.Add(new Responsavel { Nome = "Rui", Observacao = "Secretário" });

            Assert.Equal(new[] { "Entidade", "Morada", "CodigoPostal", "Localidade", "Email", "NIF", "Telefone", "Telefone 2", "Fax", "Tratamento" },
                Entidade.FieldsHeader(false));
            // FieldsHeader(true) adds one name/observation pair after the ten fields, while
            // ExportToArray appends a pair for each responsável. Two responsáveis therefore give
            // 14 cells against 12 header names.
            Assert.Equal(new[] { "NomeResponsavel", "Obs.Responsavel" }, Entidade.FieldsHeader(true).Skip(10));
            Assert.Equal(new[] { "Câmara", "Praça", "1000-001", "Lisboa", "geral@cm.pt", "500", "21", "91", "22", "Exmos.", "Ana", "Diretora", "Rui", "Secretário" },
                entidade.ExportToArray());
        }

        [Fact]
        public void ClassificacaoETipoExportamDesignacao()
        {
            Assert.Equal(new[] { "Designacao" }, Classificacao.FieldsHeader());
            Assert.Equal(new[] { "Pedidos" }, new Classificacao { Designacao = "Pedidos" }.ExportToArray());
            Assert.Equal(new[] { "Designacao" }, Tipo.FieldsHeader());
            Assert.Equal(new[] { "Ofício" }, new Tipo { Designacao = "Ofício" }.ExportToArray());
        }

        [Fact]
        public void AnexoGuardadoComGuidEExtensao()
        {
            // The path joins the anexos folder, the Guid and the extension of OriginalName, so
            // ab12 with carta.pdf gives anexos\ab12.pdf.
            Assert.Equal(@"anexos\ab12.pdf", new InfoFile { Guid = "ab12", OriginalName = "carta.pdf" }.FilePath);
        }

        [Fact]
        public void ResultadoDaValidacao()
        {
            var valido = ValidationResult.ValidResult();
            Assert.True(valido.IsValid);
            Assert.Equal("", valido.Message);

            var invalido = ValidationResult.NotValidResult("Falta a entidade");
            Assert.False(invalido.IsValid);
            Assert.Equal("Falta a entidade", invalido.Message);

            var entidade = new Entidade();
            // A result built from an object counts as valid with an empty message and keeps that
            // same instance.
            var comObjeto = new ValidationResult<Entidade>(entidade);
            Assert.True(comObjeto.IsValid);
            Assert.Equal("", comObjeto.Message);
            Assert.Same(entidade, comObjeto.ResultObject);
        }
    }
}
