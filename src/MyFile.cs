using System;

namespace Correio.Api.Models
{
    /// <summary>
    /// An attachment carried as its name plus its full content.
    /// </summary>
    public class MyFile
    {
        /// <summary>
        /// Nome do ficheiro(Anexo)
        /// </summary>
        public string Nome { get; set; }

        /// <summary>
        /// Array de bytes do ficheiro(Anexo)
        /// </summary>
        public byte[] Conteudo { get; set; }
       
        
    }
}
