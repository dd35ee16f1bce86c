/*
 * Drives the client through one full flow, from generating and signing an event to sending a lot
 * and listing results. One client object keeps all the state along the way. Its software house is
 * configured before any send or query. The certificate opened from the path and password in the
 * arguments is what later signing and the expiry date rely on.
 */
using System;
using ReinfClientX;

namespace Example
{
    // Usage: Example.exe <certificate .pfx> <password>
    internal static class Program
    {
        private static void Main(string[] args)
        {
            torneriaReinfClientX reinf = new torneriaReinfClientX();
            reinf.ConfigurarSoftwareHouse("12345678000195", "token-da-software-house");

            // Each non-empty line of the input becomes a child element named by its key, inside a
            // Reinf root element.
            string xml = reinf.GerarXMLporTx2("evtInfoContri=R-1000\ncnpj=12345678000195\nnome=Serviços & Cia\n");
            Console.WriteLine("XML gerado: " + xml);

            // Opening the certificate here has to come before the expiry query and the signing;
            // the tests show the expiry query fails on a client that has none.
            Console.WriteLine("Certificado: " + reinf.GetNomeCertificadoViaCaminho(args[0], args[1]));
            Console.WriteLine("Vencimento: " + reinf.GetVencimentoCertificado());

            string assinado = reinf.AssinarEvento(xml);
            Console.WriteLine("XML assinado: " + assinado);

            reinf.EnviarLoteEventos("<Reinf><loteEventos><evento id=\"ID1\">" + assinado + "</evento></loteEventos></Reinf>");
            // The first lot sent by a client is numbered 1, so this looks up the lot sent just
            // above.
            torneriaReinfRetConsultarLote lote = reinf.ConsultarLoteEventos("1");
            Console.WriteLine("Lote 1: " + lote.Count() + " evento(s), " + lote.CountOcorrencias() + " ocorrência(s)");

            Console.WriteLine("Certificados: " + reinf.ListarCertificados("'|'"));
            Console.WriteLine("Versões do manual: " + reinf.ListarVersaoManual("'|'"));
        }
    }
}
