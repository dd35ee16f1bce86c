/*
 * Declares managed wrappers for three registered COM classes. Creating one with new activates the
 * COM class by its GUID, and each extern method has no managed body: the runtime forwards the call
 * to the COM object. The client class sends and receives strings marshalled as BSTRs, or returns
 * interface pointers to result objects that expose counts and indexed occurrences. The client
 * class also raises events from a COM source interface. A partial event-provider type detaches the
 * connection-point subscriptions behind those events and releases the connection point.
 */
using System.Runtime.InteropServices;

namespace ReinfClientX
{
    /// <summary>
    /// ClassInterfaceType.None means no class interface is generated, so members are reached only
    /// through the listed interfaces. The ComSourceInterfaces string is a null-separated list
    /// ending in a double null, and here it holds a single events interface. Implementing
    /// IspdReinfClientXEvents_Event is what lets .NET event subscriptions go through the event
    /// provider below.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.Guid("52D1204A-B80F-4B91-B4D7-38E235C26BD2")]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate | global::System.Runtime.InteropServices.TypeLibTypeFlags.FControl)]
    [global::System.Runtime.InteropServices.ComSourceInterfacesAttribute("ReinfClientX.IspdReinfClientXEvents\0\0")]
    public class torneriaReinfClientXClass : IspdReinfClientX, torneriaReinfClientX, IspdReinfClientXEvents_Event
    {
        /// <summary>
        /// InternalCall on an extern method means the runtime dispatches the call through the COM
        /// interface rather than running managed code. DispId 217 identifies this member to
        /// late-bound IDispatch callers, so it must match the COM type library.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        [global::System.Runtime.InteropServices.DispId(217)]
        public virtual extern string AssinarEvento([In][global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)] string aXML);
        /// <summary>
        /// The recorded default value is the three-character text quote, vertical bar, quote, not a
        /// bare vertical bar, so callers relying on the default get exactly that string.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(224)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string ListarCertificados([In][global::System.Runtime.InteropServices.DefaultParameterValue("'|'")][global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)] string aDelimitador);
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        [global::System.Runtime.InteropServices.DispId(210)]
        public virtual extern string GerarXMLporTx2([In][global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)] string aTX2Content);
        /// <summary>
        /// Interface marshalling hands back a runtime-callable wrapper that holds a COM reference
        /// to the result object until it is released or collected.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [global::System.Runtime.InteropServices.DispId(212)]
        public virtual extern torneriaReinfRetEnviarLoteEventos EnviarLoteEventos([In][global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)] string aXmlLote);
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [global::System.Runtime.InteropServices.DispId(213)]
        public virtual extern torneriaReinfRetConsultarLote ConsultarLoteEventos([In][global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)] string aIdLoteEventos);
        /// <summary>
        /// Returns nothing, so a failure HRESULT from the COM side reaches the caller only as an
        /// exception raised by interop.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(214)]
        public virtual extern void ConfigurarSoftwareHouse([In][global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)] string aCpfCnpjSH, [In][global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)] string aTokenSH);
        /// <summary>
        /// Takes no arguments, so the result depends only on state already held by the COM object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        [global::System.Runtime.InteropServices.DispId(220)]
        public virtual extern string GetVencimentoCertificado();
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        [global::System.Runtime.InteropServices.DispId(221)]
        public virtual extern string ListarVersaoManual([In][global::System.Runtime.InteropServices.DefaultParameterValue("'|'")][global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)] string aDelimitador);
        /// <summary>
        /// Like ConsultarLoteEventos, ConsultarEventoPorRecibo and ReconsultarLoteEventos, this
        /// returns torneriaReinfRetConsultarLote, so one piece of result-handling code can read all
        /// four lookups.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [global::System.Runtime.InteropServices.DispId(222)]
        public virtual extern torneriaReinfRetConsultarLote ConsultarIdEvento([In][global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)] string aIdEvento);
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [global::System.Runtime.InteropServices.DispId(223)]
        public virtual extern torneriaReinfRetConsultarLote ConsultarEventoPorRecibo([In][global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)] string aNumeroRecibo);
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [global::System.Runtime.InteropServices.DispId(229)]
        public virtual extern torneriaReinfRetConsultarLote ReconsultarLoteEventos([In][global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)] string aIdLoteEventos);
        /// <summary>
        /// Takes the same lot identifier string as ConsultarLoteEventos and ReconsultarLoteEventos
        /// but returns no result object, so any outcome stays inside the COM object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(230)]
        public virtual extern void SincronizarXmlsRetorno([In][global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)] string aIdLoteEventos);
        /// <summary>
        /// Both the path and the password cross into the COM object as BSTRs.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        [global::System.Runtime.InteropServices.DispId(232)]
        public virtual extern string GetNomeCertificadoViaCaminho([In][global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)] string aCaminho, [In][global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)] string aSenha);
    }
    /// <summary>
    /// The shared result type for the lookup methods. Its three members are plain dispatch calls
    /// whose values come entirely from the COM object.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate | global::System.Runtime.InteropServices.TypeLibTypeFlags.FControl)]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.Guid("6A503CF9-6517-4394-BFA1-CFDF8EE023A0")]
    public class torneriaReinfRetConsultarLoteClass : IspdReinfRetConsultarLote, torneriaReinfRetConsultarLote
    {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(204)]
        public virtual extern  int Count();
        /// <summary>
        /// This count is separate from Count and has its own DispId, 202, so the two may report
        /// different collections.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(202)]
        public virtual extern  int CountOcorrencias();
        /// <summary>
        /// SpecialName together with the get_ prefix marks this as the getter of an indexed
        /// property named Ocorrencias. Each call with aIndex returns a new interface wrapper for
        /// that occurrence.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [global::System.Runtime.InteropServices.DispId(208)]
        public virtual extern  torneriaReinfRetConsultarLoteOcorrenciaEnvio get_Ocorrencias([In] int aIndex);
    }
    /// <summary>
    /// Exposes only a Count, dispatched as DispId 206, through the two interfaces it implements.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate | global::System.Runtime.InteropServices.TypeLibTypeFlags.FControl)]
    [global::System.Runtime.InteropServices.Guid("1935EAD3-2285-4235-97AC-9A9A9E7F0A48")]
    public class torneriaReinfRetConsultarLoteItemClass : IspdReinfRetConsultarLoteItem, torneriaReinfRetConsultarLoteItem
    {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(206)]
        public virtual extern  int Count();
    }
    internal sealed partial class IspdReinfClientXEvents_EventProvider
    {
        /// <summary>
        /// Run by Dispose through reflection, or by the collector. Before Init the connection point
        /// is null and there is nothing to detach; a sink whose cookie is still zero was never advised.
        /// </summary>
        ~IspdReinfClientXEvents_EventProvider()
        {
            // Returning here also skips the sink list entirely, so an early teardown does not
            // touch helpers that were never wired to a connection point.
            if (m_ConnectionPoint == null)
            {
                return;
            }
            foreach (IspdReinfClientXEvents_SinkHelper sink in m_aEventSinkHelpers)
            {
                if (sink.m_dwCookie != 0)
                {
                    // Unadvise tells the COM source to stop calling into this sink, using the
                    // cookie that Advise returned for it.
                    m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                }
            }
            // Clearing the list drops the provider's references to the helpers so they can be
            // collected once the COM side no longer holds them.
            m_aEventSinkHelpers.Clear();
            // ReleaseComObject drops the wrapper's reference to the connection point now, instead
            // of waiting for that wrapper to be finalized on its own schedule.
            Marshal.ReleaseComObject(m_ConnectionPoint);
            // Nulling the field makes a second run stop at the first check. For example, if
            // Dispose invokes this method and the collector later finalizes the same object, the
            // second pass returns immediately instead of unadvising again or releasing an already
            // released wrapper.
            m_ConnectionPoint = null;
        }
    }
}
