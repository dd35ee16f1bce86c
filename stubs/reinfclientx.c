/* Stand-in of the Windows COM component behind Interop.ReinfClientX, and of the Reinf server behind
 * it, for Linux under Mono. Mono's COM interop calls CoCreateInstance from "ole32.dll" and finds it
 * as this library, libole32.so, on LD_LIBRARY_PATH. Build it with
 *     gcc -shared -fPIC -o stubs/libole32.so stubs/reinfclientx.c -lcrypto
 * Each client object plays the Reinf server in memory, for itself alone: a plain stand-in. Signing
 * and the certificates are real, through OpenSSL's libcrypto. */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <time.h>
#include <openssl/evp.h>
#include <openssl/pkcs12.h>
#include <openssl/x509.h>

typedef int32_t HRESULT;
typedef uint16_t *BSTR;
typedef struct { uint32_t d1; uint16_t d2, d3; uint8_t d4[8]; } GUID;

#define S_OK 0
#define E_NOTIMPL ((HRESULT)0x80004001)
#define E_NOINTERFACE ((HRESULT)0x80004002)
#define E_FAIL ((HRESULT)0x80004005)
#define DISP_E_BADINDEX ((HRESULT)0x8002000B)
#define REGDB_E_CLASSNOTREG ((HRESULT)0x80040154)

static const GUID IID_IUnknown = {0x00000000, 0x0000, 0x0000, {0xC0, 0, 0, 0, 0, 0, 0, 0x46}};
static const GUID IID_IDispatch = {0x00020400, 0x0000, 0x0000, {0xC0, 0, 0, 0, 0, 0, 0, 0x46}};

/* Every object: its vtable, its references, the Ispd... IID it answers (NULL: any IID), its destructor. */
typedef struct obj { void **vtbl; int32_t refs; const GUID *iid; void (*destroy)(struct obj *); } obj;

typedef struct { char *name; X509 *cert; EVP_PKEY *key; } certificado;

typedef struct {
    obj base;
    char *cnpj, *token;               /* the software house; NULL until ConfigurarSoftwareHouse */
    certificado *certs; int ncerts;   /* in opening order; the last one is current */
    char **lotes; int nlotes;         /* the batches as sent, UTF-8; batch i has the id "i+1" */
} client;

typedef struct { obj base; int32_t count, ocorrencias; } ret_lote;

/* ---- IUnknown and IDispatch ---- */

static HRESULT qi(obj *o, const GUID *iid, void **out)
{
    if (!o->iid || !memcmp(iid, &IID_IUnknown, sizeof *iid) || !memcmp(iid, &IID_IDispatch, sizeof *iid)
        || !memcmp(iid, o->iid, sizeof *iid)) {
        __atomic_add_fetch(&o->refs, 1, __ATOMIC_SEQ_CST);
        *out = o;
        return S_OK;
    }
    *out = NULL;
    return E_NOINTERFACE;
}

static uint32_t addref(obj *o) { return __atomic_add_fetch(&o->refs, 1, __ATOMIC_SEQ_CST); }

static uint32_t release(obj *o)
{
    int32_t n = __atomic_sub_fetch(&o->refs, 1, __ATOMIC_SEQ_CST);
    if (n == 0) {
        if (o->destroy) o->destroy(o);
        free(o);
    }
    return n;
}

static HRESULT notimpl(void) { return E_NOTIMPL; }

static obj *new_obj(size_t size, void **vtbl, const GUID *iid)
{
    obj *o = calloc(1, size);
    o->vtbl = vtbl;
    o->refs = 1;
    o->iid = iid;
    return o;
}

#define IDISPATCH (void *)qi, (void *)addref, (void *)release, \
    (void *)notimpl, (void *)notimpl, (void *)notimpl, (void *)notimpl
static void *vt_any[] = {IDISPATCH};   /* send result, occurrence: no members of their own */

/* ---- Strings: Mono's BSTR on Linux is UTF-16LE after a 4-byte length in bytes, from malloc ---- */

static char *from_bstr(const uint16_t *s)
{
    size_t n = s ? ((const uint32_t *)s)[-1] / 2 : 0, i, k = 0;
    char *u = malloc(n * 3 + 1);
    for (i = 0; i < n; i++) {
        uint32_t c = s[i];
        if (c >= 0xD800 && c < 0xDC00 && i + 1 < n && s[i + 1] >= 0xDC00 && s[i + 1] < 0xE000)
            c = 0x10000 + ((c - 0xD800) << 10) + (s[++i] - 0xDC00);
        if (c < 0x80) {
            u[k++] = c;
        } else if (c < 0x800) {
            u[k++] = 0xC0 | c >> 6;
            u[k++] = 0x80 | (c & 0x3F);
        } else if (c < 0x10000) {
            u[k++] = 0xE0 | c >> 12;
            u[k++] = 0x80 | (c >> 6 & 0x3F);
            u[k++] = 0x80 | (c & 0x3F);
        } else {
            u[k++] = 0xF0 | c >> 18;
            u[k++] = 0x80 | (c >> 12 & 0x3F);
            u[k++] = 0x80 | (c >> 6 & 0x3F);
            u[k++] = 0x80 | (c & 0x3F);
        }
    }
    u[k] = 0;
    return u;
}

/* Answers the UTF-8 string u, which it frees, as a new BSTR in *ret. */
static HRESULT ret_str(char *u, BSTR *ret)
{
    size_t n = strlen(u), i = 0, k = 0;
    uint8_t *p = malloc(4 + 2 * n + 2);
    uint16_t *s = (uint16_t *)(p + 4);
    while (i < n) {
        uint32_t c = (uint8_t)u[i++];
        int more = c >= 0xF0 ? 3 : c >= 0xE0 ? 2 : c >= 0xC0 ? 1 : 0;
        if (more) c &= 0x3F >> more;
        while (more-- > 0 && i < n) c = c << 6 | (u[i++] & 0x3F);
        if (c >= 0x10000) {
            s[k++] = 0xD800 | (c - 0x10000) >> 10;
            s[k++] = 0xDC00 | (c & 0x3FF);
        } else {
            s[k++] = c;
        }
    }
    s[k] = 0;
    *(uint32_t *)p = k * 2;
    free(u);
    *ret = s;
    return S_OK;
}

typedef struct { char *p; size_t n, cap; } buf;

static void put(buf *b, const char *s, size_t n)
{
    if (!b->p || b->n + n + 1 > b->cap) {
        b->cap = (b->n + n + 1) * 2;
        b->p = realloc(b->p, b->cap);
    }
    memcpy(b->p + b->n, s, n);
    b->n += n;
    b->p[b->n] = 0;
}

static void puts_(buf *b, const char *s) { put(b, s, strlen(s)); }

static void put_base64(buf *b, const unsigned char *d, size_t n)
{
    unsigned char *t = malloc(4 * ((n + 2) / 3) + 1);
    put(b, (char *)t, EVP_EncodeBlock(t, d, n));
    free(t);
}

/* The names at items, n of them stride bytes apart, joined by the delimiter as given. */
static HRESULT join(const void *items, size_t stride, int n, BSTR aDelimitador, BSTR *ret)
{
    char *d = from_bstr(aDelimitador);
    buf b = {0};
    int i;
    put(&b, "", 0);
    for (i = 0; i < n; i++) {
        if (i) puts_(&b, d);
        puts_(&b, *(char *const *)((const char *)items + i * stride));
    }
    free(d);
    return ret_str(b.p, ret);
}

/* ---- The batches' XML ---- */

/* The next start of the element nome ("<evento") at or after p, or NULL. */
static const char *tag(const char *p, const char *nome)
{
    size_t n = strlen(nome);
    while ((p = strstr(p, nome)) && !(p[n] && strchr(" \t\r\n/>", p[n]))) p += n;
    return p;
}

/* The next `evento` element at or after p: its start in *ini; answers its end, or NULL when none. */
static const char *evento(const char *p, const char **ini)
{
    const char *f;
    if (!(*ini = tag(p, "<evento"))) return NULL;
    if (!(f = strchr(*ini, '>'))) return *ini + strlen(*ini);
    if (f[-1] == '/') return f + 1;
    p = strstr(f, "</evento>");
    return p ? p + 9 : f + strlen(f);
}

/* Whether the start tag at ini has the attribute id with the value id. */
static int tem_id(const char *ini, const char *id)
{
    const char *f = strchr(ini, '>'), *a;
    size_t n = strlen(id);
    for (a = ini; (a = strstr(a, "id=")) && (!f || a < f); a += 3)
        if (strchr(" \t\r\n", a[-1]) && (a[3] == '"' || a[3] == '\'') && !strncmp(a + 4, id, n) && a[4 + n] == a[3])
            return 1;
    return 0;
}

/* ---- The client, IspdReinfClientX ---- */

static HRESULT assinar_evento(client *c, BSTR aXML, BSTR *ret)
{
    char *xml = from_bstr(aXML), *fim = NULL, *p;
    certificado *cert = c->ncerts ? &c->certs[c->ncerts - 1] : NULL;
    unsigned char md[32], *sig = NULL, *der = NULL;
    size_t n = strlen(xml), siglen = 0;
    int derlen;
    EVP_MD_CTX *ctx = EVP_MD_CTX_new();
    buf b = {0};
    HRESULT hr = E_FAIL;
    for (p = strstr(xml, "</"); p; p = strstr(p + 2, "</")) fim = p;   /* the root's closing tag */
    if (n && cert && fim && EVP_Digest(xml, n, md, NULL, EVP_sha256(), NULL)
        && EVP_DigestSignInit(ctx, NULL, EVP_sha256(), NULL, cert->key) == 1
        && EVP_DigestSign(ctx, NULL, &siglen, (unsigned char *)xml, n) == 1 && (sig = malloc(siglen))
        && EVP_DigestSign(ctx, sig, &siglen, (unsigned char *)xml, n) == 1
        && (derlen = i2d_X509(cert->cert, &der)) > 0) {
        put(&b, xml, fim - xml);
        puts_(&b, "<Signature xmlns=\"http://www.w3.org/2000/09/xmldsig#\"><SignedInfo><Reference URI=\"\"><DigestValue>");
        put_base64(&b, md, sizeof md);
        puts_(&b, "</DigestValue></Reference></SignedInfo><SignatureValue>");
        put_base64(&b, sig, siglen);
        puts_(&b, "</SignatureValue><KeyInfo><X509Data><X509Certificate>");
        put_base64(&b, der, derlen);
        puts_(&b, "</X509Certificate></X509Data></KeyInfo></Signature>");
        puts_(&b, fim);
        hr = ret_str(b.p, ret);
    }
    EVP_MD_CTX_free(ctx);
    free(sig);
    OPENSSL_free(der);
    free(xml);
    return hr;
}

static HRESULT listar_certificados(client *c, BSTR aDelimitador, BSTR *ret)
{
    return join(c->certs, sizeof *c->certs, c->ncerts, aDelimitador, ret);
}

static HRESULT gerar_xml_por_tx2(client *c, BSTR aTX2Content, BSTR *ret)
{
    char *tx2 = from_bstr(aTX2Content), *linha, *fim, *eq, *v;
    buf b = {0};
    int campos = 0;
    HRESULT hr = S_OK;
    puts_(&b, "<Reinf>");
    for (linha = tx2; *linha; linha = *fim ? fim + 1 : fim) {
        size_t n = strcspn(linha, "\n");
        fim = linha + n;
        if (strspn(linha, " \t\r") >= n) continue;   /* a blank line */
        if (linha[n - 1] == '\r') n--;
        if (!(eq = memchr(linha, '=', n)) || eq == linha) {
            hr = E_FAIL;
            break;
        }
        campos++;
        puts_(&b, "<");
        put(&b, linha, eq - linha);
        puts_(&b, ">");
        for (v = eq + 1; v < linha + n; v++)
            puts_(&b, *v == '&' ? "&amp;" : *v == '<' ? "&lt;" : *v == '>' ? "&gt;" : (char[]){*v, 0});
        puts_(&b, "</");
        put(&b, linha, eq - linha);
        puts_(&b, ">");
    }
    puts_(&b, "</Reinf>");
    free(tx2);
    if (hr == S_OK && campos) return ret_str(b.p, ret);
    free(b.p);
    return E_FAIL;
}

static HRESULT enviar_lote_eventos(client *c, BSTR aXmlLote, obj **ret)
{
    char *xml = from_bstr(aXmlLote);
    const char *ini;
    *ret = NULL;
    if (!c->cnpj || !evento(xml, &ini)) {
        free(xml);
        return E_FAIL;
    }
    c->lotes = realloc(c->lotes, (c->nlotes + 1) * sizeof *c->lotes);
    c->lotes[c->nlotes++] = xml;
    *ret = new_obj(sizeof(obj), vt_any, NULL);
    return S_OK;
}

enum { POR_LOTE, POR_ID, POR_RECIBO };
static obj *criar(int classe);
#define RET_CONSULTAR_LOTE 1   /* its place in classes[] */

/* A RetConsultarLote over the sent `evento` elements that the key selects: by batch id, by `id`
 * attribute, or by receipt "<batch id>.<position in the batch, from 1>". */
static HRESULT consultar(client *c, int por, BSTR aChave, obj **ret)
{
    char *chave = from_bstr(aChave), nome[32];
    const char *ini, *fim, *s;
    ret_lote *r;
    int i, pos;
    *ret = NULL;
    if (!c->cnpj) {
        free(chave);
        return E_FAIL;
    }
    r = (ret_lote *)criar(RET_CONSULTAR_LOTE);
    for (i = 0; i < c->nlotes; i++)
        for (pos = 1, fim = c->lotes[i]; (fim = evento(fim, &ini)); pos++) {
            snprintf(nome, sizeof nome, por == POR_LOTE ? "%d" : "%d.%d", i + 1, pos);
            if (por == POR_ID ? tem_id(ini, chave) : !strcmp(nome, chave)) {
                r->count++;
                if (!(s = tag(ini, "<Signature")) || s >= fim) r->ocorrencias++;
            }
        }
    if (!r->count) r->ocorrencias = 1;   /* not found */
    free(chave);
    *ret = &r->base;
    return S_OK;
}

static HRESULT consultar_lote_eventos(client *c, BSTR aIdLoteEventos, obj **ret)
{
    return consultar(c, POR_LOTE, aIdLoteEventos, ret);
}

static HRESULT configurar_software_house(client *c, BSTR aCpfCnpjSH, BSTR aTokenSH)
{
    char *cnpj = from_bstr(aCpfCnpjSH), *token = from_bstr(aTokenSH);
    size_t n = strlen(cnpj);
    if ((n != 11 && n != 14) || strspn(cnpj, "0123456789") != n || !*token) {
        free(cnpj);
        free(token);
        return E_FAIL;
    }
    free(c->cnpj);
    free(c->token);
    c->cnpj = cnpj;
    c->token = token;
    return S_OK;
}

static HRESULT get_vencimento_certificado(client *c, BSTR *ret)
{
    struct tm t;
    char s[40];
    if (!c->ncerts || !ASN1_TIME_to_tm(X509_get0_notAfter(c->certs[c->ncerts - 1].cert), &t)) return E_FAIL;
    snprintf(s, sizeof s, "%02d/%02d/%04d", t.tm_mday, t.tm_mon + 1, t.tm_year + 1900);
    return ret_str(strdup(s), ret);
}

static HRESULT listar_versao_manual(client *c, BSTR aDelimitador, BSTR *ret)
{
    static const char *const versoes[] = {"1_05_01", "2_01_02"};
    return join(versoes, sizeof *versoes, 2, aDelimitador, ret);
}

static HRESULT consultar_id_evento(client *c, BSTR aIdEvento, obj **ret)
{
    return consultar(c, POR_ID, aIdEvento, ret);
}

static HRESULT consultar_evento_por_recibo(client *c, BSTR aNumeroRecibo, obj **ret)
{
    return consultar(c, POR_RECIBO, aNumeroRecibo, ret);
}

static HRESULT sincronizar_xmls_retorno(client *c, BSTR aIdLoteEventos)
{
    char *id = from_bstr(aIdLoteEventos), nome[48];
    HRESULT hr = E_FAIL;
    FILE *f;
    int i;
    for (i = 0; c->cnpj && i < c->nlotes; i++) {
        snprintf(nome, sizeof nome, "%d", i + 1);
        if (!strcmp(nome, id)) {
            snprintf(nome, sizeof nome, "lote-%d.xml", i + 1);
            if ((f = fopen(nome, "wb"))) {
                fputs(c->lotes[i], f);
                hr = fclose(f) ? E_FAIL : S_OK;
            }
        }
    }
    free(id);
    return hr;
}

static HRESULT get_nome_certificado_via_caminho(client *c, BSTR aCaminho, BSTR aSenha, BSTR *ret)
{
    char *caminho = from_bstr(aCaminho), *senha = from_bstr(aSenha);
    FILE *f = fopen(caminho, "rb");
    PKCS12 *p12 = f ? d2i_PKCS12_fp(f, NULL) : NULL;
    certificado novo = {0};
    X509_NAME *sujeito;
    unsigned char *cn = NULL;
    int i;
    HRESULT hr = E_FAIL;
    if (p12 && PKCS12_parse(p12, senha, &novo.key, &novo.cert, NULL) && novo.key && novo.cert
        && (i = X509_NAME_get_index_by_NID(sujeito = X509_get_subject_name(novo.cert), NID_commonName, -1)) >= 0
        && ASN1_STRING_to_UTF8(&cn, X509_NAME_ENTRY_get_data(X509_NAME_get_entry(sujeito, i))) >= 0) {
        novo.name = strdup((char *)cn);
        c->certs = realloc(c->certs, (c->ncerts + 1) * sizeof novo);
        c->certs[c->ncerts++] = novo;
        hr = ret_str(strdup(novo.name), ret);
    } else {
        X509_free(novo.cert);
        EVP_PKEY_free(novo.key);
    }
    OPENSSL_free(cn);
    PKCS12_free(p12);
    if (f) fclose(f);
    free(caminho);
    free(senha);
    return hr;
}

static void destroy_client(obj *o)
{
    client *c = (client *)o;
    int i;
    for (i = 0; i < c->ncerts; i++) {
        free(c->certs[i].name);
        X509_free(c->certs[i].cert);
        EVP_PKEY_free(c->certs[i].key);
    }
    for (i = 0; i < c->nlotes; i++) free(c->lotes[i]);
    free(c->certs);
    free(c->lotes);
    free(c->cnpj);
    free(c->token);
}

static void *vt_client[] = {IDISPATCH, (void *)assinar_evento, (void *)listar_certificados,
    (void *)gerar_xml_por_tx2, (void *)enviar_lote_eventos, (void *)consultar_lote_eventos,
    (void *)configurar_software_house, (void *)get_vencimento_certificado, (void *)listar_versao_manual,
    (void *)consultar_id_evento, (void *)consultar_evento_por_recibo, (void *)consultar_lote_eventos,
    (void *)sincronizar_xmls_retorno, (void *)get_nome_certificado_via_caminho};

/* ---- The results: RetConsultarLote, and the classes that nothing fills when created with new ---- */

static HRESULT lote_count(ret_lote *r, int32_t *ret) { *ret = r->count; return S_OK; }

static HRESULT lote_count_ocorrencias(ret_lote *r, int32_t *ret) { *ret = r->ocorrencias; return S_OK; }

static HRESULT lote_get_ocorrencias(ret_lote *r, int32_t aIndex, obj **ret)
{
    *ret = aIndex >= 0 && aIndex < r->ocorrencias ? new_obj(sizeof(obj), vt_any, NULL) : NULL;
    return *ret ? S_OK : DISP_E_BADINDEX;
}

static HRESULT count_zero(obj *o, int32_t *ret) { *ret = 0; return S_OK; }

static HRESULT get_none(obj *o, int32_t aIndex, obj **ret) { *ret = NULL; return DISP_E_BADINDEX; }

#define C (void *)count_zero
#define G (void *)get_none
static void *vt_ret_lote[] = {IDISPATCH, (void *)lote_count, (void *)lote_count_ocorrencias, (void *)lote_get_ocorrencias};
static void *vt_count[] = {IDISPATCH, C};   /* RetConsultarLoteItem, RTomR5001, RTomR5011 */
static void *vt_r5001[] = {IDISPATCH, G, G, G, G, G, C, C, C, C, C, G, C, C};
static void *vt_r5011[] = {IDISPATCH, G, G, G, C, C, C, C, C, G, G, C};

/* ---- Creation ---- */

static const struct { GUID clsid, iid; void **vtbl; size_t size; void (*destroy)(obj *); } classes[] = {
    {{0x52D1204A, 0xB80F, 0x4B91, {0xB4, 0xD7, 0x38, 0xE2, 0x35, 0xC2, 0x6B, 0xD2}},
     {0xC77658AC, 0x00A3, 0x4D33, {0xBE, 0xD7, 0x88, 0xD1, 0xF1, 0xA2, 0x35, 0x39}}, vt_client, sizeof(client), destroy_client},
    {{0x6A503CF9, 0x6517, 0x4394, {0xBF, 0xA1, 0xCF, 0xDF, 0x8E, 0xE0, 0x23, 0xA0}},
     {0x2B537B30, 0xA4B1, 0x481D, {0x95, 0x6C, 0x76, 0xA5, 0x3E, 0x6A, 0xC1, 0x53}}, vt_ret_lote, sizeof(ret_lote)},
    {{0x1935EAD3, 0x2285, 0x4235, {0x97, 0xAC, 0x9A, 0x9A, 0x9E, 0x7F, 0x0A, 0x48}},
     {0xDCDA5794, 0x0235, 0x4EF3, {0xAA, 0xC5, 0x86, 0x60, 0x97, 0xB4, 0xD8, 0x28}}, vt_count, sizeof(obj)},
    {{0x27F213C9, 0x6BAE, 0x40F2, {0x9E, 0x3F, 0x18, 0x05, 0xC2, 0x56, 0x89, 0x93}},
     {0xB3EADAD7, 0x4911, 0x44C7, {0x99, 0xDE, 0x93, 0xBC, 0x14, 0xD9, 0xD4, 0xF9}}, vt_r5001, sizeof(obj)},
    {{0x39FB3A48, 0xD311, 0x4329, {0xB3, 0xFB, 0xF2, 0x15, 0x5A, 0x10, 0xE0, 0x26}},
     {0x872BD504, 0x19CB, 0x4232, {0xA4, 0xF9, 0xA3, 0x7D, 0x56, 0xA8, 0x2A, 0xA4}}, vt_r5011, sizeof(obj)},
    {{0xC2F1796F, 0x8001, 0x4096, {0x97, 0x9C, 0x98, 0x2E, 0x08, 0x51, 0xF1, 0xCF}},
     {0x45D4688C, 0xD2C5, 0x4EC8, {0xB1, 0x3B, 0x65, 0xFE, 0xF4, 0x1A, 0xC6, 0x29}}, vt_count, sizeof(obj)},
    {{0xA82AAEC5, 0x7674, 0x4986, {0x83, 0xA5, 0x6C, 0x0E, 0x18, 0xC6, 0xCF, 0x09}},
     {0x1DD33A5F, 0x92CD, 0x422C, {0xAD, 0xB3, 0x60, 0x32, 0x1E, 0x4B, 0x23, 0x52}}, vt_count, sizeof(obj)},
};

static obj *criar(int classe)
{
    obj *o = new_obj(classes[classe].size, classes[classe].vtbl, &classes[classe].iid);
    o->destroy = classes[classe].destroy;
    return o;
}

HRESULT CoCreateInstance(const GUID *clsid, void *outer, uint32_t context, const GUID *iid, void **out)
{
    size_t i;
    for (i = 0; i < sizeof classes / sizeof *classes; i++)
        if (!memcmp(clsid, &classes[i].clsid, sizeof *clsid)) {
            obj *o = criar(i);
            HRESULT hr = qi(o, iid, out);
            release(o);
            return hr;
        }
    *out = NULL;
    return REGDB_E_CLASSNOTREG;
}
