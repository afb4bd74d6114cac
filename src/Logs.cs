/*
 * Holds one stored log entry: the action label, its description and readable text, the IP, the
 * author and a creation time kept as a string.
 */
namespace Correio.Api.Models
{
    public class Logs
    {
        public int ID { get; set; }
        public string IP { get; set; }
        public string PrettyPrint { get; set; }
        public string Accao { get; set; }
        public string Descricao { get; set; }
        public string CreatedBy { get; set; }
        public string CreatedOn { get; set; }
      
    }
}
