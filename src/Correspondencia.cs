using System;
using System.Collections.Generic;
using System.Data;
using System.Collections;

namespace Correio.Api.Models
{
    /// <summary>
    /// A mail register entry, either incoming or outgoing. It links to a type, an entity, a
    /// classification, a contact and, optionally, a letter template.
    /// </summary>
    public class Correspondencia
    {
        /// <summary>
        /// ID da correspondência
        /// </summary>
        public int ID { get; set; }

        /// <summary>
        /// Ano Civil
        /// </summary>
        public int AnoCivil { get; set; }

        /// <summary>
        /// Número 
        /// </summary>
        public string Numero { get; set; }

        /// <summary>
        /// ID do tipo, neste caso Entrada
        /// </summary>
        public Tipo TipoID { get; set; }

        /// <summary>
        /// Entidade associada
        /// </summary>
        public Entidade EntidadeID { get; set; }

        /// <summary>
        /// Classificacao associada
        /// </summary>
        public Classificacao ClassificacaoID { get; set; }

        /// <summary>
        /// Responsavel associado
        /// </summary>
        public Responsavel ResponsavelID { get; set; }

        /// <summary>
        /// Assunto do registo do correio eletrónico
        /// </summary>
        public string Assunto { get; set; }

        /// <summary>
        /// Free-text note. It is not part of either export.
        /// </summary>
        public string Observacao { get; set; }

        /// <summary>
        /// Referência da entidade ou  NossaReferencia
        /// </summary>
        public string Referencia { get; set; }

        /// <summary>
        /// Se é confidencial ou não
        /// </summary>
        public bool Confidencial { get; set; }

        /// <summary>
        /// Se é importante ou não
        /// </summary>
        public bool Importante { get; set; }

        /// <summary>
        /// Se o registo foi apagado
        /// </summary>
        public bool Apagado { get; set; }

        /// <summary>
        /// O ofício pode ser null, caso seja continua a funcionar
        /// mesmo assim
        /// </summary>
        public Oficios OficioID { get; set; }

        /// <summary>
        /// Se for Entrada/Saida
        /// </summary>
        public string TipoCorrespondencia { get; set; }

        /// <summary>
        /// Ficheiros(Anexos) apagados nesta correspondencia
        /// </summary>
        public InfoFile[] Ficheiros { get; set; }

        /// <summary>
        /// Ficheiros(Anexos) anexados nesta correspondencia 
        /// </summary>
        public InfoFile[] Caminhos { get; set; }

        /// <summary>
        /// Nossa Referencia
        /// </summary>
        public string NossaResposta { get; set; }

        /// <summary>
        /// Data da propria referencia
        /// </summary>
        public DateTime DataVossaResposta { get; set; }

        /// <summary>
        /// The outgoing reply date, kept as text rather than a DateTime.
        /// </summary>
        public string RespostaDataSaida { get; set; }

        /// <summary>
        /// A DateTime that is never set stays at DateTime.MinValue, and the exports print it as a
        /// year-1 date.
        /// </summary>
        public DateTime DataLimiteResposta { get; set; }

        /// <summary>
        /// Data da correspondencia
        /// </summary>
        public DateTime Data { get; set; }


        public DateTime DataResposta { get; set; }

        /// <summary>
        /// Vossa Referencia
        /// </summary>
        public string VossaResposta { get; set; }

        /// <summary>
        /// Booleano que descreve se é aguardaresposta ou não
        /// </summary>
        public bool Aguardaresposta { get; set; }

        /// <summary>
        /// Resposta numero de saida
        /// </summary>
        public string RespostaNumeroSaida { get; set; }

        /// <summary>
        /// Resposta ou obseravação
        /// </summary>
        public string Resposta { get; set; }

        public string FormatoDoc { get; set; }

        public string Ccs { get; set; }
        public string Tratamento { get; set; }
        public bool UsaWord { get; set; }


        /// <summary>
        /// Both attachment arrays start empty rather than null, so callers can enumerate them
        /// without checks.
        /// </summary>
        public Correspondencia()
        {
            Caminhos = new InfoFile[0];
            Ficheiros = new InfoFile[0];
        }

        /// <summary>
        /// There are 19 headers, matched by position to ExportToArray. Adding or reordering a field
        /// means changing both.
        /// </summary>
        public static string[] FieldsHeader()
        {

            return new string[] { "TipoCorrespondencia", "Numero", "Data", "Hora", "Referencia", "Assunto", "ClassificacaoID",
                "EntidadeID", "TipoID", "Importante", "AguardaResposta", "Confidencial", "AnoCivil", "Resposta", "RespostaNumeroSaida", "DataLimiteResposta", "DataVossaResposta", "VossaReferencia", "NossaReferencia" };
        }

        /// <summary>
        /// Builds a row in the same order as FieldsHeader. Booleans become "Sim" or "Não", and a
        /// null reference or string becomes "", so no cell is null.
        /// </summary>
        public string[] ExportToArray()
        {
            string importante = Importante ? "Sim" : "Não";
            string aguardaResposta = Aguardaresposta ? "Sim" : "Não";
            string confidencial = Confidencial ? "Sim" : "Não";
            string classificacao = ClassificacaoID == null ? "" : ClassificacaoID.Designacao;
            string entidade = EntidadeID == null ? "" : EntidadeID.Designacao;
            string tipo = TipoID == null ? "" : TipoID.Designacao;
 
            // Data fills two cells. For 5 March at 14:07 they read "05-03-2024" and "14:07". The
            // other dates use the culture's default format.
            return new string[] { (TipoCorrespondencia ?? ""), (Numero ?? ""), Data.ToString("dd-MM-yyyy"), Data.ToString("HH:mm"), (Referencia ?? ""), (Assunto ?? ""), classificacao, entidade, tipo,
                 importante, aguardaResposta, confidencial , AnoCivil.ToString(), (Resposta ?? ""), (RespostaNumeroSaida ?? ""), DataLimiteResposta.ToString(), DataVossaResposta.ToString(), (VossaResposta ?? ""), (NossaResposta ?? "") };
        }

        /// <summary>
        /// Builds an untyped, string-column table with the same columns as FieldsHeader. The one
        /// exception is the accented "RespostaNumeroSaída" name, which any lookup by name must use
        /// exactly.
        /// </summary>
        public static DataTable ToDataTable(IEnumerable<Correspondencia> source)
        {
            var table = new DataTable();

            table.Columns.Add("TipoCorrespondencia");
            table.Columns.Add("Numero");
            table.Columns.Add("Data");
            table.Columns.Add("Hora");
            table.Columns.Add("Referencia");
            table.Columns.Add("Assunto");
            table.Columns.Add("ClassificacaoID");
            table.Columns.Add("EntidadeID");
            table.Columns.Add("TipoID");
            table.Columns.Add("Importante");
            table.Columns.Add("AguardaResposta");
            table.Columns.Add("Confidencial");
            table.Columns.Add("AnoCivil");
            table.Columns.Add("Resposta");
            table.Columns.Add("RespostaNumeroSaída");
            table.Columns.Add("DataLimiteResposta");
            table.Columns.Add("DataVossaResposta");
            table.Columns.Add("VossaReferencia");
            table.Columns.Add("NossaReferencia");


            // Values must be passed in column order. Null strings are stored as DBNull, and the
            // time is zero-padded, so 9:05 becomes "09:05".
            foreach (var c in source)
            {
                table.Rows.Add(c.TipoCorrespondencia, c.Numero, c.Data.ToShortDateString(), c.Data.Hour.ToString().PadLeft(2, '0') + ":" + c.Data.Minute.ToString().PadLeft(2, '0'), c.Referencia, c.Assunto,
                    c.ClassificacaoID == null ? "" : c.ClassificacaoID.Designacao, c.EntidadeID == null ? "" : c.EntidadeID.Designacao,
                    c.TipoID == null ? "" : c.TipoID.Designacao,
                    c.Importante ? "Sim" : "Não", c.Aguardaresposta ? "Sim" : "Não", c.Confidencial ? "Sim" : "Não", c.AnoCivil,
                     c.Resposta, c.RespostaNumeroSaida, c.DataLimiteResposta.ToShortDateString(), c.DataVossaResposta.ToShortDateString(),
                    c.VossaResposta, c.NossaResposta);
            }

            return table;
        }

    }
}
