/*
 * Exercises the client end to end, with each test building a fresh client so configuration,
 * certificate and sent lots never carry between tests. Send, query and sync calls need
 * ConfigurarSoftwareHouse first. Signing and expiry use the certificate opened by
 * GetNomeCertificadoViaCaminho. Lots sent on a client are looked up by number starting at 1, and
 * every rejected call surfaces as a COMException.
 */
using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Text.RegularExpressions;
using ReinfClientX;
using Xunit;

namespace ReinfClientX.Tests
{
    // Runs against the stand-in of the COM component: LD_LIBRARY_PATH must point at stubs/ (see README).
    public class ReinfClientXTests
    {
        private const string Senha = "reinf123";
        /// <summary>
        /// Resolved from the assembly's base directory, so the certificate is found whatever the
        /// working directory is.
        /// </summary>
        private static readonly string Pfx = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "certificado.pfx");
        /// <summary>
        /// Holds two events, and only the first carries a Signature element; the tests expect two
        /// items and one occurrence for this lot.
        /// </summary>
        private const string Lote = "<Reinf><loteEventos>"
            + "<evento id=\"ID1\"><evtInfoContri><Signature xmlns=\"http://www.w3.org/2000/09/xmldsig#\"/></evtInfoContri></evento>"
            + "<evento id=\"ID2\"><evtInfoContri/></evento>"
            + "</loteEventos></Reinf>";

        /// <summary>
        /// Gives a client that already has a software house, which every send and query needs.
        /// </summary>
        private static torneriaReinfClientX Configurado()
        {
            torneriaReinfClientX reinf = new torneriaReinfClientX();
            reinf.ConfigurarSoftwareHouse("12345678000195", "token");
            return reinf;
        }

        [Fact]
        public void EnviaEConsultaUmLote()
        {
            torneriaReinfClientX reinf = Configurado();
            Assert.NotNull(reinf.EnviarLoteEventos(Lote));
            // A first query and a repeated query of the same lot must report identical counts.
            foreach (torneriaReinfRetConsultarLote ret in new[] { reinf.ConsultarLoteEventos("1"), reinf.ReconsultarLoteEventos("1") })
            {
                Assert.Equal(2, ret.Count());
                Assert.Equal(1, ret.CountOcorrencias());
                Assert.NotNull(ret.get_Ocorrencias(0));
            }
        }

        [Fact]
        public void GeraXmlPorTx2()
        {
            // The CRLF line endings and the empty line show that blank lines are skipped and key
            // order is kept.
            string xml = new torneriaReinfClientX().GerarXMLporTx2("nome=Serviços\r\n\r\ncnpj=12345678000195\r\n");
            Assert.Equal("<Reinf><nome>Serviços</nome><cnpj>12345678000195</cnpj></Reinf>", xml);
        }

        [Fact]
        public void AssinaEventoComOCertificado()
        {
            const string xml = "<evtInfoContri><ideEvento>1</ideEvento></evtInfoContri>";
            torneriaReinfClientX reinf = new torneriaReinfClientX();
            reinf.GetNomeCertificadoViaCaminho(Pfx, Senha);
            string assinado = reinf.AssinarEvento(xml);
            // The Signature element is appended as the last child of the event's root.
            Assert.StartsWith("<evtInfoContri><ideEvento>1</ideEvento><Signature", assinado);
            Assert.EndsWith("</Signature></evtInfoContri>", assinado);
            // The signature value must verify over the exact UTF-8 bytes of the unsigned input,
            // using SHA-256 and PKCS#1 padding with the certificate's public key.
            byte[] assinatura = Convert.FromBase64String(Regex.Match(assinado, "<SignatureValue>(.*)</SignatureValue>").Groups[1].Value);
            using (RSA chave = new X509Certificate2(Pfx, Senha).GetRSAPublicKey())
            {
                Assert.True(chave.VerifyData(Encoding.UTF8.GetBytes(xml), assinatura, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1));
            }
        }

        [Fact]
        public void AbreEListaCertificados()
        {
            X509Certificate2 certificado = new X509Certificate2(Pfx, Senha);
            string nome = certificado.GetNameInfo(X509NameType.SimpleName, false);
            torneriaReinfClientX reinf = new torneriaReinfClientX();
            // Nothing is listed before a certificate is opened; afterwards only the opened one
            // appears, so no separator shows up.
            Assert.Equal("", reinf.ListarCertificados("'|'"));
            Assert.Equal(nome, reinf.GetNomeCertificadoViaCaminho(Pfx, Senha));
            Assert.Equal(nome, reinf.ListarCertificados("'|'"));
            // The expiry date is expected in UTC, formatted as dd/MM/yyyy.
            Assert.Equal(certificado.NotAfter.ToUniversalTime().ToString("dd/MM/yyyy", CultureInfo.InvariantCulture), reinf.GetVencimentoCertificado());
        }

        [Fact]
        public void ListaVersoesDoManual()
        {
            // The separator argument is placed between the manual versions.
            Assert.Equal("1_05_01;2_01_02", new torneriaReinfClientX().ListarVersaoManual(";"));
        }

        [Fact]
        public void ConsultaEventoPorIdEPorRecibo()
        {
            torneriaReinfClientX reinf = Configurado();
            reinf.EnviarLoteEventos(Lote);
            Assert.Equal(1, reinf.ConsultarIdEvento("ID2").Count());
            Assert.Equal(1, reinf.ConsultarEventoPorRecibo("1.1").Count());
        }

        [Fact]
        public void SincronizaOXmlDoLote()
        {
            torneriaReinfClientX reinf = Configurado();
            reinf.EnviarLoteEventos(Lote);
            // Deleting first ensures the file read below can only have come from the sync, which
            // writes the lot's XML verbatim to lote-<number>.xml in the working directory.
            File.Delete("lote-1.xml");
            reinf.SincronizarXmlsRetorno("1");
            Assert.Equal(Lote, File.ReadAllText("lote-1.xml"));
            File.Delete("lote-1.xml");
        }

        [Fact]
        public void ClassesCriadasComNewEstaoVazias()
        {
            // Objects created directly, not returned by a query, must report zero from every count
            // method, and every indexed get_ accessor must fail.
            object[] objetos = { new torneriaR5001Class(), new torneriaR5011Class(), new torneriaRTomR5001Class(),
                new torneriaRTomR5011Class(), new torneriaReinfRetConsultarLoteClass(), new torneriaReinfRetConsultarLoteItemClass() };
            foreach (object objeto in objetos)
            {
                foreach (MethodInfo metodo in objeto.GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
                {
                    if (metodo.Name.StartsWith("get_"))
                        Assert.IsType<COMException>(Assert.Throws<TargetInvocationException>(() => metodo.Invoke(objeto, new object[] { 0 })).InnerException);
                    else
                        Assert.Equal(0, metodo.Invoke(objeto, null));
                }
            }
        }

        [Fact]
        public void RecusaEnvioEConsultaSemSoftwareHouse()
        {
            torneriaReinfClientX reinf = new torneriaReinfClientX();
            Assert.Throws<COMException>(() => reinf.EnviarLoteEventos(Lote));
            Assert.Throws<COMException>(() => reinf.ConsultarLoteEventos("1"));
            Assert.Throws<COMException>(() => reinf.ConsultarIdEvento("ID1"));
            Assert.Throws<COMException>(() => reinf.ConsultarEventoPorRecibo("1.1"));
            Assert.Throws<COMException>(() => reinf.SincronizarXmlsRetorno("1"));
        }

        [Fact]
        public void RecusaEntradasInvalidas()
        {
            torneriaReinfClientX reinf = new torneriaReinfClientX();
            // A CNPJ with 13 digits instead of 14 is rejected.
            Assert.Throws<COMException>(() => reinf.ConfigurarSoftwareHouse("1234567800019", "token"));
            // A Tx2 line without an equals sign makes the whole generation fail.
            Assert.Throws<COMException>(() => reinf.GerarXMLporTx2("nome=Teste\ncnpj"));
            Assert.Throws<COMException>(() => reinf.AssinarEvento("<evento>1</evento>"));
            Assert.Throws<COMException>(() => reinf.GetVencimentoCertificado());
            // A wrong password fails to open the certificate.
            Assert.Throws<COMException>(() => reinf.GetNomeCertificadoViaCaminho(Pfx, "senha errada"));
        }

        [Fact]
        public void ConsultasSemEventoDaoUmaOcorrencia()
        {
            torneriaReinfClientX reinf = Configurado();
            reinf.EnviarLoteEventos(Lote);
            // An unknown id, an unknown receipt and an unsent lot each return no items but one
            // occurrence, so index 1 is out of range.
            foreach (torneriaReinfRetConsultarLote ret in new[] { reinf.ConsultarIdEvento("ID9"), reinf.ConsultarEventoPorRecibo("1.3"), reinf.ConsultarLoteEventos("2") })
            {
                Assert.Equal(0, ret.Count());
                Assert.Equal(1, ret.CountOcorrencias());
                Assert.Throws<COMException>(() => ret.get_Ocorrencias(1));
            }
            // Syncing a lot that was never sent fails instead of writing a file.
            Assert.Throws<COMException>(() => reinf.SincronizarXmlsRetorno("2"));
        }
    }
}
