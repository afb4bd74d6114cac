/*
 * Carries the logo and footer images as raw bytes, set independently.
 */
namespace Correio.Api.Models
{
    public class Logotipos
    {
        public byte[] Logotipo { get; set; }

        public byte[] Rodape { get; set; }
    }
}
