/*
 * Records a renamed classification; PrettyPrint returns the previous designation and then the
 * current one on two lines joined by the platform newline, and Accao gives a fixed label.
 */
using System;

namespace Correio.Api.Models.Logs_Models
{
    public class ClassificacaoAlterada : ILogs
    {
        public string DesignacaoAnterior { get; set; }
        public string DesignacaoAtual { get; set; }

        public string PrettyPrint()
        {
            string novaLinha = Environment.NewLine;
            return "Designação anterior: " + DesignacaoAnterior + novaLinha +
                "Designação atual: " + DesignacaoAtual;
        }

        public string Accao
        {
            get { return "Classificações alteradas"; }
        }
    }
}
