namespace Correio.Api.Models
{
    /// <summary>
    /// Model para Atualizar qualquer configuracao
    /// </summary>
    public class Configuracoes
    {
        /// <summary>
        /// Atualizar o Ano Civil da Config, no caso de ser para atualizar
        /// </summary>
        public string Ano { get; set; }

        /// <summary>
        /// Booleano para descrever se quero mostrar ou não a Classificacao nos oficios
        /// </summary>
        public bool MostraClassificacaoNosOficios { get; set; }

        /// <summary>
        /// Booleano para descrever se quero mostrar a imagem do rodape no oficio ou não
        /// </summary>
        public bool MostraImagemRodapeNoOficio { get; set; }

        /// <summary>
        /// An integer mode code handed to the editor. Its values are not interpreted here.
        /// </summary>
        public int RadEditorNewLineMode { get; set; }

        /// <summary>
        /// Length of the address window on printed letters, a floating-point measurement.
        /// </summary>
        public double ComprimentoJanelaMorada { get; set; }

        /// <summary>
        /// Offset of that address window.
        /// </summary>
        public double AvancoJanelaMorada { get; set; }

        /// <summary>
        /// Chooses the word processor for letters. WordDefault sets the initial choice.
        /// </summary>
        public bool UsaWord { get; set; }

        public bool WordDefault { get; set; }

        
    }
}
