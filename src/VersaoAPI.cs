/*
 * Holds the API's identification data: an application number, the school name, version and
 * database version strings, and a URL.
 */
using System;

namespace Correio.Api.Models
{
    public class VersaoAPI
    {
        public int App { get; set; }
        public string NomeEscola { get; set; }
        public string Version { get; set; }
        public string DBVersion { get; set; }
        public string URL { get; set; }
    }
}
