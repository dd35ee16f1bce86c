/*
 * Declares managed views of a COM component so .NET code can call it through interop, covering a
 * client interface whose methods take and return BSTR strings or result objects, result interfaces
 * with counts and indexed getters, and two enums passed as numbers. Every Ispd interface except
 * the events one has a torneria twin with the same GUID, and the twin's CoClass attribute lets new
 * create the matching class. The creatable classes repeat each member as extern, so calls go
 * straight to the COM object. An event provider keeps a connection point container, looks up the
 * connection point for the event interface, and holds a list for sink helpers that carry cookie
 * fields.
 */
namespace ReinfClientX
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    /// <summary>
    /// FHidden only changes how type-library tools list the class. ClassInterfaceType.None means
    /// COM sees the class only through IspdReinfClientXEvents, which declares no members.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class IspdReinfClientXEvents_SinkHelper : IspdReinfClientXEvents
    {
        
        /// <summary>
        /// Slot for the int cookie that IConnectionPoint.Advise hands back and Unadvise needs
        /// again. It is zero after construction.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Internal, so only this assembly can create sink helpers. The explicit zero matches the
        /// field's default.
        /// </summary>
        internal IspdReinfClientXEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
        }
    }
    
    internal sealed partial class IspdReinfClientXEvents_EventProvider : IspdReinfClientXEvents_Event, IDisposable
    {
        
        /// <summary>
        /// Set once by the constructor from the caller's object. Init reads it to find the
        /// connection point.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Non-generic list meant for sink helpers. It is null until Init runs, so anything adding
        /// to it needs Init first.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Null until Init runs. It stays null if FindConnectionPoint throws, because the
        /// assignment below is then never reached.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// The constructor only stores the container, so the connection point and the sink list
        /// exist only after Init. Calling Init again replaces both, dropping any helpers already in
        /// the list.
        /// </summary>
        private void Init()
        {
            IConnectionPoint tmp = null;
            // This is the IID of the COM source interface whose events this provider forwards.
            // FindConnectionPoint matches it byte for byte against what the component advertises.
            Guid g = typeof(IspdReinfClientXEvents).GUID;
            // The ComTypes declaration does not preserve the HRESULT, so a failing lookup surfaces
            // as an exception and the lines below do not run.
            m_ConnectionPointContainer.FindConnectionPoint(ref g, out tmp);
            m_ConnectionPoint = tmp;
            // Created last, so a failed lookup leaves the sink list null as well.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Casting a COM object here performs a QueryInterface, and an object without
        /// IConnectionPointContainer throws InvalidCastException. A null argument stays null, and
        /// Init would then fail on it.
        /// </summary>
        public IspdReinfClientXEvents_EventProvider(object a_ConnectionPointContainer)
        {
            m_ConnectionPointContainer = ((IConnectionPointContainer)(a_ConnectionPointContainer));
        }
        
        /// <summary>
        /// Invoking object.Finalize through reflection dispatches to the most derived override, so
        /// the type's finalization logic runs now; with no override it does nothing.
        /// SuppressFinalize then stops the garbage collector from running it a second time.
        /// </summary>
        public void Dispose()
        {
            typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize(this);
        }
    }
    
    /// <summary>
    /// The Guid ties the enum to its type-library entry. Values are neither contiguous nor in
    /// declaration order, and the component receives the number (1, 6 or 2), so keep each name with
    /// its value when editing.
    /// </summary>
    [Guid("F240254E-42B1-4235-BDC8-0BA0ACCAA758")]
    public enum AmbienteKind
    {
        
        akProducao = 1,
        
        akHomologacao = 6,
        
        akPreProducaoReais = 2,
    }
    
    /// <summary>
    /// FDispatchable plus FDual marks a dual interface. The DispId on each member is
    /// the dispatch id the component expects. Declaration order here differs from DispId order, so
    /// keep each member tied to its DispId rather than to its position.
    /// </summary>
    [ComImport()]
    [Guid("B3EADAD7-4911-44C7-99DE-93BC14D9D4F9")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IspdR5001
    {
        
        /// <summary>
        /// SpecialName marks this as the getter of an indexed property on the COM side. C# cannot
        /// use it as an indexer, so callers write get_RComl(aIndex) directly. The returned
        /// reference is wrapped as torneriaRComlR5001, which declares no members.
        /// </summary>
        [DispId(202)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        torneriaRComlR5001 get_RComl([In()] int aIndex);
        
        [DispId(216)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        torneriaRAquisR5001 get_RAquis([In()] int aIndex);
        
        /// <summary>
        /// IspdR5011 has a member with the same name at DispId 209. The two interfaces share names
        /// but not ids, so a member copied between them must take the target's DispId.
        /// </summary>
        [DispId(203)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        torneriaRCPRBR5001 get_RCPRB([In()] int aIndex);
        
        /// <summary>
        /// Returns torneriaRPrestR5001, a different GUID from the R5011 variant, so results from
        /// the two parent interfaces are distinct types.
        /// </summary>
        [DispId(204)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        torneriaRPrestR5001 get_RPrest([In()] int aIndex);
        
        [DispId(205)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        torneriaRRecRepADR5001 get_RRecRepAD([In()] int aIndex);
        
        /// <summary>
        /// Counts come back as a plain int through the dual interface. No managed bounds check
        /// exists; any check on aIndex happens inside the component.
        /// </summary>
        [DispId(206)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int CountRTom();
        
        [DispId(207)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int CountRComl();
        
        [DispId(208)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int CountRCPRB();
        
        [DispId(209)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int CountRPrest();
        
        [DispId(210)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int CountRRecRepAD();
        
        /// <summary>
        /// No member here uses ids 211 to 213. Ids 214 and 215 hold this getter and its count.
        /// </summary>
        [DispId(214)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        torneriaRRecEspetDespR5001 get_RRecEspetDesp([In()] int aIndex);
        
        [DispId(215)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int CountRRecEspetDesp();
        
        [DispId(219)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int CountRAquis();
    }
    
    [ComImport()]
    [Guid("872BD504-19CB-4232-A4F9-A37D56A82AA4")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IspdR5011
    {
        
        /// <summary>
        /// Same names as IspdR5001, different numbers: CountRCPRB is 205 here and 208 there. This
        /// interface also has get_RTom at 201.
        /// </summary>
        [DispId(209)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        torneriaRCPRBR5011 get_RCPRB([In()] int aIndex);
        
        [DispId(213)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        torneriaRPrestR5011 get_RPrest([In()] int aIndex);
        
        [DispId(203)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        torneriaRRecRepADR5011 get_RRecRepAD([In()] int aIndex);
        
        [DispId(202)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int CountRTom();
        
        [DispId(204)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int CountRComl();
        
        [DispId(205)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int CountRCPRB();
        
        [DispId(206)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int CountRPrest();
        
        [DispId(208)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int CountRRecRepAD();
        
        /// <summary>
        /// The lowest id in this interface. It returns torneriaRTomR5011, whose Ispd twin offers
        /// CountInfoCRTom.
        /// </summary>
        [DispId(201)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        torneriaRTomR5011 get_RTom([In()] int aIndex);
        
        [DispId(215)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        torneriaRAquisR5011 get_RAquis([In()] int aIndex);
        
        [DispId(216)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int CountRAquis();
    }
    
    /// <summary>
    /// IspdRTomR5011 has the same shape and DispId 204 but a different GUID, so the runtime treats
    /// the two as unrelated types.
    /// </summary>
    [ComImport()]
    [Guid("45D4688C-D2C5-4EC8-B13B-65FEF41AC629")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IspdRTomR5001
    {
        
        [DispId(204)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int CountInfoCRTom();
    }
    
    [ComImport()]
    [Guid("1DD33A5F-92CD-422C-ADB3-60321E4B2352")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IspdRTomR5011
    {
        
        [DispId(204)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int CountInfoCRTom();
    }
    
    /// <summary>
    /// Strings cross as BSTRs. The marshaller converts them to and from managed strings, so callers
    /// pass and receive ordinary string values.
    /// </summary>
    [ComImport()]
    [Guid("C77658AC-00A3-4D33-BED7-88D1F1A23539")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IspdReinfClientX
    {
        
        /// <summary>
        /// Takes one BSTR and returns another. The result is a new managed string; the argument is
        /// not changed in place.
        /// </summary>
        [DispId(217)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string AssinarEvento([In()] [MarshalAs(UnmanagedType.BStr)] string aXML);
        
        /// <summary>
        /// The recorded default is three characters: a single quote, a pipe and a single quote,
        /// with the quotes included.
        /// </summary>
        [DispId(224)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string ListarCertificados(
                    [In()]
                    [DefaultParameterValue("\'|\'")]
                    [MarshalAs(UnmanagedType.BStr)]
                    string aDelimitador);
        
        [DispId(210)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string GerarXMLporTx2([In()] [MarshalAs(UnmanagedType.BStr)] string aTX2Content);
        
        /// <summary>
        /// The only method returning torneriaReinfRetEnviarLoteEventos. That interface declares no
        /// members, so nothing on the result is callable through this declaration.
        /// </summary>
        [DispId(212)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        torneriaReinfRetEnviarLoteEventos EnviarLoteEventos([In()] [MarshalAs(UnmanagedType.BStr)] string aXmlLote);
        
        /// <summary>
        /// ConsultarLoteEventos, ConsultarIdEvento, ConsultarEventoPorRecibo and
        /// ReconsultarLoteEventos all return torneriaReinfRetConsultarLote, so one result-handling
        /// path serves all four.
        /// </summary>
        [DispId(213)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        torneriaReinfRetConsultarLote ConsultarLoteEventos([In()] [MarshalAs(UnmanagedType.BStr)] string aIdLoteEventos);
        
        /// <summary>
        /// Returns nothing, and the HRESULT is not preserved, so a failure reported by the
        /// component can surface only as an exception from this call.
        /// </summary>
        [DispId(214)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ConfigurarSoftwareHouse(
                    [In()]
                    [MarshalAs(UnmanagedType.BStr)]
                    string aCpfCnpjSH,
                    [In()]
                    [MarshalAs(UnmanagedType.BStr)]
                    string aTokenSH);
        
        /// <summary>
        /// Takes no arguments and returns a string, not a date type, so callers must parse it
        /// themselves.
        /// </summary>
        [DispId(220)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string GetVencimentoCertificado();
        
        /// <summary>
        /// Carries the same quoted-pipe default as ListarCertificados.
        /// </summary>
        [DispId(221)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string ListarVersaoManual(
                    [In()]
                    [DefaultParameterValue("\'|\'")]
                    [MarshalAs(UnmanagedType.BStr)]
                    string aDelimitador);
        
        [DispId(222)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        torneriaReinfRetConsultarLote ConsultarIdEvento([In()] [MarshalAs(UnmanagedType.BStr)] string aIdEvento);
        
        [DispId(223)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        torneriaReinfRetConsultarLote ConsultarEventoPorRecibo([In()] [MarshalAs(UnmanagedType.BStr)] string aNumeroRecibo);
        
        [DispId(229)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        torneriaReinfRetConsultarLote ReconsultarLoteEventos([In()] [MarshalAs(UnmanagedType.BStr)] string aIdLoteEventos);
        
        /// <summary>
        /// Also void. It takes the same kind of id string, named aIdLoteEventos, as
        /// ConsultarLoteEventos and ReconsultarLoteEventos.
        /// </summary>
        [DispId(230)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SincronizarXmlsRetorno([In()] [MarshalAs(UnmanagedType.BStr)] string aIdLoteEventos);
        
        /// <summary>
        /// DispId 232 is the highest here. The ids are not contiguous, with gaps such as 211, 225
        /// to 228 and 231.
        /// </summary>
        [DispId(232)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string GetNomeCertificadoViaCaminho(
                    [In()]
                    [MarshalAs(UnmanagedType.BStr)]
                    string aCaminho,
                    [In()]
                    [MarshalAs(UnmanagedType.BStr)]
                    string aSenha);
    }
    
    /// <summary>
    /// Returned by the four query methods of the client. Count and CountOcorrencias return separate
    /// totals. get_Ocorrencias takes an index and wraps its result as the member-less
    /// torneriaReinfRetConsultarLoteOcorrenciaEnvio.
    /// </summary>
    [ComImport()]
    [Guid("2B537B30-A4B1-481D-956C-76A53E6AC153")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IspdReinfRetConsultarLote
    {
        
        [DispId(204)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int Count();
        
        [DispId(202)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int CountOcorrencias();
        
        [DispId(208)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        torneriaReinfRetConsultarLoteOcorrenciaEnvio get_Ocorrencias([In()] int aIndex);
    }
    
    /// <summary>
    /// Declares only a count at DispId 206. Its twin torneriaReinfRetConsultarLoteItem is the type
    /// to use with new.
    /// </summary>
    [ComImport()]
    [Guid("DCDA5794-0235-4EF3-AAC5-866097B4D828")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IspdReinfRetConsultarLoteItem
    {
        
        [DispId(206)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int Count();
    }
    
    /// <summary>
    /// Unlike AmbienteKind, these values run 0 to 4 in declaration order. ckMemory is 0, so it is
    /// also the value of default(TipoCertificadoKind).
    /// </summary>
    [Guid("DD2235DF-4C2F-4CC1-A2AC-64A9ECCE6D47")]
    public enum TipoCertificadoKind
    {
        
        ckMemory = 0,
        
        ckLocalMachine = 1,
        
        ckFile = 2,
        
        ckActiveDIrectory = 3,
        
        ckSmartCard = 4,
    }
    
    /// <summary>
    /// ComImport on a class with FCanCreate lets new create the COM object from this GUID, and the
    /// runtime routes each extern member to that object. Each member must keep the signature and
    /// DispId it has in IspdR5001.
    /// </summary>
    [ComImport()]
    [Guid("27F213C9-6BAE-40F2-9E3F-1805C2568993")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class torneriaR5001Class : IspdR5001, torneriaR5001
    {
        
        /// <summary>
        /// extern with InternalCall means there is no managed body; the runtime forwards the call
        /// to the COM object.
        /// </summary>
        [DispId(202)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        public virtual extern torneriaRComlR5001 get_RComl([In()] int aIndex);
        
        [DispId(216)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        public virtual extern torneriaRAquisR5001 get_RAquis([In()] int aIndex);
        
        [DispId(203)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        public virtual extern torneriaRCPRBR5001 get_RCPRB([In()] int aIndex);
        
        [DispId(204)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        public virtual extern torneriaRPrestR5001 get_RPrest([In()] int aIndex);
        
        [DispId(205)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        public virtual extern torneriaRRecRepADR5001 get_RRecRepAD([In()] int aIndex);
        
        [DispId(206)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int CountRTom();
        
        [DispId(207)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int CountRComl();
        
        [DispId(208)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int CountRCPRB();
        
        [DispId(209)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int CountRPrest();
        
        [DispId(210)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int CountRRecRepAD();
        
        [DispId(214)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        public virtual extern torneriaRRecEspetDespR5001 get_RRecEspetDesp([In()] int aIndex);
        
        [DispId(215)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int CountRRecEspetDesp();
        
        [DispId(219)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int CountRAquis();
    }
    
    /// <summary>
    /// Same pattern as torneriaR5001Class, but every DispId follows IspdR5011; for example get_RTom
    /// is 201.
    /// </summary>
    [ComImport()]
    [Guid("39FB3A48-D311-4329-B3FB-F2155A10E026")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class torneriaR5011Class : IspdR5011, torneriaR5011
    {
        
        [DispId(209)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        public virtual extern torneriaRCPRBR5011 get_RCPRB([In()] int aIndex);
        
        [DispId(213)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        public virtual extern torneriaRPrestR5011 get_RPrest([In()] int aIndex);
        
        [DispId(203)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        public virtual extern torneriaRRecRepADR5011 get_RRecRepAD([In()] int aIndex);
        
        [DispId(202)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int CountRTom();
        
        [DispId(204)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int CountRComl();
        
        [DispId(205)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int CountRCPRB();
        
        [DispId(206)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int CountRPrest();
        
        [DispId(208)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int CountRRecRepAD();
        
        [DispId(201)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        public virtual extern torneriaRTomR5011 get_RTom([In()] int aIndex);
        
        [DispId(215)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        public virtual extern torneriaRAquisR5011 get_RAquis([In()] int aIndex);
        
        [DispId(216)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int CountRAquis();
    }
    
    /// <summary>
    /// Creatable class for the one-member interface. CountInfoCRTom keeps DispId 204 as in
    /// IspdRTomR5001.
    /// </summary>
    [ComImport()]
    [Guid("C2F1796F-8001-4096-979C-982E0851F1CF")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class torneriaRTomR5001Class : IspdRTomR5001, torneriaRTomR5001
    {
        
        [DispId(204)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int CountInfoCRTom();
    }
    
    /// <summary>
    /// Same as torneriaRTomR5001Class but bound to the R5011 GUIDs. Its DispId 204 is unchanged.
    /// </summary>
    [ComImport()]
    [Guid("A82AAEC5-7674-4986-83A5-6C0E18C6CF09")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class torneriaRTomR5011Class : IspdRTomR5011, torneriaRTomR5011
    {
        
        [DispId(204)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int CountInfoCRTom();
    }
    
    /// <summary>
    /// Dispatch-only, so the runtime reaches it through IDispatch rather than a vtable. It declares
    /// no methods, so the sink helper that implements it has nothing to implement.
    /// </summary>
    [ComImport()]
    [Guid("92185AC8-F18A-4A53-86A3-3B1E0837095B")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IspdReinfClientXEvents
    {
    }
    
    /// <summary>
    /// ComEventInterface tells the runtime which source interface and which provider type stand
    /// behind this event interface. With no events declared, there are no handlers to add or
    /// remove.
    /// </summary>
    [ComEventInterface(typeof(IspdReinfClientXEvents), typeof(IspdReinfClientXEvents_EventProvider))]
    public interface IspdReinfClientXEvents_Event
    {
    }
    
    /// <summary>
    /// Shares its GUID with IspdReinfClientX, and CoClass makes new torneriaReinfClientX() create
    /// torneriaReinfClientXClass, returned as this interface. Inheriting
    /// IspdReinfClientXEvents_Event attaches the event interface to the client type.
    /// </summary>
    [ComImport()]
    [Guid("C77658AC-00A3-4D33-BED7-88D1F1A23539")]
    [CoClass(typeof(torneriaReinfClientXClass))]
    public interface torneriaReinfClientX : IspdReinfClientX, IspdReinfClientXEvents_Event
    {
    }
    
    /// <summary>
    /// Same twin pattern: the GUID matches IspdReinfRetConsultarLote, and CoClass names the class
    /// that new creates.
    /// </summary>
    [ComImport()]
    [Guid("2B537B30-A4B1-481D-956C-76A53E6AC153")]
    [CoClass(typeof(torneriaReinfRetConsultarLoteClass))]
    public interface torneriaReinfRetConsultarLote : IspdReinfRetConsultarLote
    {
    }
    
    /// <summary>
    /// Same twin pattern for the item interface, with the GUID matching
    /// IspdReinfRetConsultarLoteItem.
    /// </summary>
    [ComImport()]
    [Guid("DCDA5794-0235-4EF3-AAC5-866097B4D828")]
    [CoClass(typeof(torneriaReinfRetConsultarLoteItemClass))]
    public interface torneriaReinfRetConsultarLoteItem : IspdReinfRetConsultarLoteItem
    {
    }
    
    /// <summary>
    /// Same GUID as IspdR5001, so both names refer to one COM interface. torneriaR5001Class
    /// implements both.
    /// </summary>
    [ComImport()]
    [Guid("B3EADAD7-4911-44C7-99DE-93BC14D9D4F9")]
    [CoClass(typeof(torneriaR5001Class))]
    public interface torneriaR5001 : IspdR5001
    {
    }
    
    /// <summary>
    /// Twin of IspdR5011. CoClass points new at torneriaR5011Class.
    /// </summary>
    [ComImport()]
    [Guid("872BD504-19CB-4232-A4F9-A37D56A82AA4")]
    [CoClass(typeof(torneriaR5011Class))]
    public interface torneriaR5011 : IspdR5011
    {
    }
    
    [ComImport()]
    [Guid("45D4688C-D2C5-4EC8-B13B-65FEF41AC629")]
    [CoClass(typeof(torneriaRTomR5001Class))]
    public interface torneriaRTomR5001 : IspdRTomR5001
    {
    }
    
    [ComImport()]
    [Guid("1DD33A5F-92CD-422C-ADB3-60321E4B2352")]
    [CoClass(typeof(torneriaRTomR5011Class))]
    public interface torneriaRTomR5011 : IspdRTomR5011
    {
    }
    
    /// <summary>
    /// Declares only a GUID. With no members, code can hold, compare or cast such a reference but
    /// call nothing through this type.
    /// </summary>
    [ComImport()]
    [Guid("47B3363E-EA81-420B-B287-AF025A7E037B")]
    public interface torneriaReinfRetEnviarLoteEventos
    {
    }
    
    [ComImport()]
    [Guid("4EDE29A2-1E91-4105-A7BE-CA4DEA86E95A")]
    public interface torneriaReinfRetConsultarLoteOcorrenciaEnvio
    {
    }
    
    /// <summary>
    /// Return type of IspdR5001.get_RComl. Each R5001 and R5011 variant below has its own GUID, so
    /// the two families never convert into each other.
    /// </summary>
    [ComImport()]
    [Guid("26580DB9-8B67-4DD3-BFED-70D585330B22")]
    public interface torneriaRComlR5001
    {
    }
    
    [ComImport()]
    [Guid("B72BD5B7-556F-4374-BD7F-BE9ED2EC15FD")]
    public interface torneriaRAquisR5001
    {
    }
    
    [ComImport()]
    [Guid("09492441-E3F6-4457-88A6-7FB8B38B3C52")]
    public interface torneriaRCPRBR5001
    {
    }
    
    [ComImport()]
    [Guid("A1D8CFA3-52D1-43BA-9B45-BCF00059BDE5")]
    public interface torneriaRPrestR5001
    {
    }
    
    [ComImport()]
    [Guid("05FC39F5-FC02-4AD5-B6FC-F7992C127279")]
    public interface torneriaRRecRepADR5001
    {
    }
    
    [ComImport()]
    [Guid("CDBCB0AA-ED53-4A31-B582-EE09D39B1D33")]
    public interface torneriaRRecEspetDespR5001
    {
    }
    
    [ComImport()]
    [Guid("77BF9256-B004-4F5D-8464-F08B725B2992")]
    public interface torneriaRCPRBR5011
    {
    }
    
    [ComImport()]
    [Guid("9C704731-6C54-4864-BAE3-C646505637D6")]
    public interface torneriaRPrestR5011
    {
    }
    
    [ComImport()]
    [Guid("FFAD2209-C1AA-4313-93A4-653F62574066")]
    public interface torneriaRRecRepADR5011
    {
    }
    
    /// <summary>
    /// Returned by IspdR5011.get_RAquis at DispId 215. The R5001 getter of the same name returns
    /// torneriaRAquisR5001 instead.
    /// </summary>
    [ComImport()]
    [Guid("29CE5B27-957A-42D2-9CDD-BCC00F9647F4")]
    public interface torneriaRAquisR5011
    {
    }
}
