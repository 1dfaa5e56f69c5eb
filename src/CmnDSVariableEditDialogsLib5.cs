namespace torneTec.CmnDSVariableEditDialogsLib5 {
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using torneTec.CmnDSErrorServicesInterfacesLib;
	using torneTec.Common.BasicVarDesc;
	using System;
	
	
	/// <summary>
	///   Klasse, die die COM-Koklasse VariablesFromMapFile exportiert
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("CA53C06F-F341-4859-B00B-9351E87CA489")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport()]
	public class VariablesFromMapFileClass : torneTec.CmnDSVariableEditDialogsLib5.IVEVariablesFromMapFile, torneTec.CmnDSVariableEditDialogsLib5.VariablesFromMapFile {
		
		/// <summary>
		/// The runtime supplies this body and forwards the call to the COM object through dispatch
		/// ID 1, so the DispId, the parameter order and the MarshalAs attributes must keep matching
		/// the COM interface. Changing any of them makes calls reach the wrong member or marshal
		/// the wrong arguments. Both description objects go to the component as COM interface
		/// pointers. The generated variables come back through the out parameter as a new interface
		/// reference. Callers should read the returned int before they use that reference, since
		/// the shown code gives no sign that the reference is set when the call fails.
		/// </summary>
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern int StartGeneration([In()] int lVal, [In()] [MarshalAs(UnmanagedType.Interface)] VariableDescription piVariableDescription, [In()] [MarshalAs(UnmanagedType.Interface)] Typedefs piTypedefs, [MarshalAs(UnmanagedType.Interface)] out Variables ppiVariables) ;
	}
	
	/// <summary>
	///   Globale Optionsflags des Variablen-Editors.
	/// </summary>
	public enum vegoVEGlobalOptionsFlags {
		
		/// <summary>
		///   Anzeige des Display-Bezeichners im Variablen-Editor
		/// </summary>
		vegoUseDisplayIdentifier = 1,
		
		/// <summary>
		///   Automatische Variablen-Symbolik-Zuordnung aktivieren
		/// </summary>
		vegoAutoSymbAssignByName = 2,
		
		/// <summary>
		///   Der Batchmodus ist aktiviert.
		/// </summary>
		vegoBatchMode = 4,
		
		/// <summary>
		///   Die Lizenz ist vorhanden.
		/// </summary>
		vegoValidLicense = 8,
		
		/// <summary>
		///   Anzeige der Display-Strukturschreibweise
		/// </summary>
		vegoUseStructureNotation = 16,
	}
	
	/// <summary>
	///   Beschreibt den Zustand der Editoren, die in dieser DLL benutzt werden.
	/// </summary>
	public enum vestcVEStateTypeConstants {
		
		/// <summary>
		///   Ein neues Element wird erzeugt
		/// </summary>
		vestcNew,
		
		/// <summary>
		///   Ein vorhandenes Element wird editiert
		/// </summary>
		vestcEdit,
		
		/// <summary>
		///   Ein vorhandenes Element wird kopiert
		/// </summary>
		vestcCopy,
	}
	
	/// <summary>
	/// Delegate-Wrapper Klasse f&#252;r Callback-Ereignis IDsUserErrorMessageEvents_Event.OnMessage
	/// </summary>
	[ComVisible(false)]
	public delegate void _IDsUserErrorMessageEvents_OnMessageEventHandler([MarshalAs(UnmanagedType.Interface)] [In()] IDsUserMessageInfo UserMessageInfo) ;
	
	/// <summary>
	/// Delegate-Wrapper Klasse f&#252;r Callback-Ereignis IDsUserErrorMessageEvents_Event.OnSetErrorInfo
	/// </summary>
	[ComVisible(false)]
	public delegate void _IDsUserErrorMessageEvents_OnSetErrorInfoEventHandler([MarshalAs(UnmanagedType.Interface)] [In()] IDsUserMessageInfo UserMessageInfo) ;
}
