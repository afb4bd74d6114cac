/*
 * Reads the audit-log models through ILogs, as a caller filling a Logs row does. It checks every
 * model's fixed Accao title and the line layout of PrettyPrint for several models, covering labels
 * with empty values, responsible lists and trailing line breaks. Linhas builds each expected
 * multi-line text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Correio.Api.Models;
using Correio.Api.Models.Logs_Models;
using Xunit;

namespace Correio.Api.Models.Tests
{
    /// <summary>
    /// The audit-log models, read through ILogs as the caller reads them into a Logs row.
    /// </summary>
    public class LogsTests
    {
        /// <summary>
        /// Joining with Environment.NewLine matches the expected text to the platform line
        /// separator. A trailing empty argument stands for a final line break.
        /// </summary>
        private static string Linhas(params string[] linhas)
        {
            return string.Join(Environment.NewLine, linhas);
        }

        [Fact]
        public void CadaModeloTemASuaAccao()
        {
            // All eighteen models are left unset, which shows that Accao does not depend on any
            // field. The titles below follow this array's order.
            var modelos = new ILogs[] { new AnoCivilAlterado(), new ClassificacaoAlterada(), new ClassificacaoApagada(), new ClassificacaoCriada(),
                new DadosEscolaAlterados(), new EntidadeAlterada(), new EntidadeApagada(), new EntidadeCriada(), new FicheiroApagado(), new FicheiroCriado(),
                new ImportacaoClassificacoes(), new ImportacaoEntidades(), new ImportacaoRegistos(), new ImportacaoTipos(), new LogotipoCriado(),
                new ModeloOficioApagado(), new OficioApagado(), new RodapeCriado() };

            Assert.Equal(new[] { "Alterações ao ano civil", "Classificações alteradas", "Classificações apagadas", "Classificações criadas",
                "Dados de escola alterados", "Entidades alteradas", "Entidades apagadas", "Entidades criadas", "Anexos Apagados", "Anexos criados",
                "Importação de classificações", "Importação de entidades", "Importação de registos de correspondências", "Importação de tipos",
                "Modificações ao logótipo da escola", "Modelos de ofícios apagados", "Ofícios apagados", "Modificações ao rodapé da escola" },
                modelos.Select(m => m.Accao));
        }

        [Fact]
        public void TextoDosModelos()
        {
            // The previous year prints first, then the new one.
            ILogs ano = new AnoCivilAlterado { Ano = "2025", AnoAnterior = "2024" };
            Assert.Equal(Linhas("Ano civil anterior: 2024", "Novo ano civil: 2025"), ano.PrettyPrint());

            ILogs apagada = new ClassificacaoApagada();
            // An unset Designacao still prints its label, followed by nothing.
            Assert.Equal("Designação: ", apagada.PrettyPrint());

            // Numero and AnoCivil share one line, as 12/2024.
            ILogs ficheiro = new FicheiroApagado { Numero = "12", AnoCivil = 2024, TipoCorrespondencia = "Entrada", OriginalName = "carta.pdf" };
            Assert.Equal(Linhas("Registo associado(núm./ano): 12/2024", "Tipo registo associado: Entrada", "Nome Ficheiro: carta.pdf"), ficheiro.PrettyPrint());

            ILogs escola = new DadosEscolaAlterados { Nome = "Escola", Nome_anterior = "Antiga" };
            // Only the tail is checked: the name lines come last and the text ends with a line
            // break.
            Assert.EndsWith(Linhas("Nome: Escola", "Nome anterior: Antiga", ""), escola.PrettyPrint());
        }

        [Fact]
        public void EntidadeCriadaPoeResponsaveisAntesDoTratamento()
        {
            ILogs criada = new EntidadeCriada
            {
                Designacao = "Câmara", CodigoPostalLocalidade = "Lisboa", Tratamento = "Exmos.",
                Responsaveis = new List<Responsavel> { new Responsavel { Nome = "Ana", Observacao = "Diretora" }, new Responsavel { Nome = "Rui", Observacao = "Secretário" } }
            };

            // Every field prints its label even when unset. Each responsável gets its own line
            // between Localidade CP and Tratamento, and the text ends with a line break.
            Assert.Equal(Linhas("Designação: Câmara", "Morada: ", "Telefone: ", "Telemóvel: ", "Email: ", "Fax: ", "NIF: ", "Código Postal(CP): ",
                "Localidade CP: Lisboa", "Nome Responsável: Ana Cargo: Diretora", "Nome Responsável: Rui Cargo: Secretário", "Tratamento: Exmos.", ""),
                criada.PrettyPrint());
        }

        [Fact]
        public void EntidadeAlteradaSemResponsaveisDeixaSoOsTitulos()
        {
            ILogs alterada = new EntidadeAlterada
            {
                Designacao = "Câmara", Designacao_anterior = "Junta", Tratamento = "Exmos.",
                Responsaveis = new List<Responsavel>(), Responsaveis_anteriores = new List<Responsavel>()
            };

            string texto = alterada.PrettyPrint();
            Assert.StartsWith(Linhas("Designação: Câmara", "Designação anterior: Junta", ""), texto);
            // With empty lists, the two Responsáveis titles keep their lines with nothing after
            // them. Unlike EntidadeCriada, the text ends on Tratamento anterior with no final line
            // break.
            Assert.EndsWith(Linhas("Responsáveis: ", "Responsáveis anteriores: ", "Tratamento: Exmos.", "Tratamento anterior: "), texto);
        }
    }
}
