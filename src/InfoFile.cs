/*
 * Describes an attachment saved under a GUID-based name, and builds its relative storage path from
 * that GUID plus the extension of the original file name.
 */
using System;
using System.IO;

namespace Correio.Api.Models
{
    public class InfoFile
    {
        public int ID { get; set; }

        public string Guid { get; set; }

        public string OriginalName { get; set; }

        public int CorrespondenciaID { get; set; }

        public string CaminhoAbsoluto { get; set; }

        public static string SavePath
        {
            get { return @"anexos\"; }
        }

        public string FilePath
        {
            get {
                // For OriginalName "carta.pdf" and Guid "g" the result is "anexos\g.pdf"; if
                // reading the extension throws, an empty string is returned instead of a path.
                try
                {
                    var extension = Path.GetExtension(OriginalName);
                    return SavePath + Guid + extension;
                }
                catch { return string.Empty; }
            }

        }
    }
}
