/*
 * Holds a stored letter with its name, body text and subject.
 */
namespace Correio.Api.Models
{
    public class Oficios
    {
        public int ID { get; set; }
        public string Nome { get; set; }
        public string Oficio { get; set; }
        public string Assunto { get; set; }
    }
}
