/*
 * Declares COM interfaces for Windows Media Player objects. Each is marked ComImport and
 * TypeIdentifier with a fixed GUID so the runtime treats it as the player's own interface. Each
 * declares only a few members, with DispId tying each member to its dispatch ID. A playlist holds
 * IWMPMedia items, the media collection's add returns an IWMPMedia for a URL, and IWMPControls and
 * IWMPSettings expose starting playback and switching play modes. Strings are marshalled as BStr
 * and object references as COM interfaces.
 */
using System.Runtime.InteropServices;

namespace WMPLib
{
    // http://msdn.microsoft.com/en-us/library/windows/desktop/dd564191(v=vs.85).aspx
    [ComImport, TypeIdentifier,   
    Guid("D5F0F4F1-130C-11d3-B14E-00C04F79FAA6")]
    public interface IWMPPlaylist
    {
        [DispId(201)]
        int count { get; }

        [DispId(207)]
        void appendItem([In, MarshalAs(UnmanagedType.Interface)] IWMPMedia pIWMPMedia);

        /// <summary>
        /// Read-only indexer; the returned media object is marshalled as a COM interface reference.
        /// </summary>
        [DispId(212)]
        IWMPMedia this[int lIndex]
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }    
    }

    // http://msdn.microsoft.com/en-us/library/windows/desktop/dd564232(v=vs.85).aspx
    [ComImport, TypeIdentifier,   
    Guid("8363BC22-B4B4-4B19-989D-1CD765749DD1")]
    public interface IWMPMediaCollection
    {
        [DispId(452)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IWMPMedia add([In, MarshalAs(UnmanagedType.BStr)] string bstrURL);      
    }

    // http://msdn.microsoft.com/en-us/library/windows/desktop/dd564223(v=vs.85).aspx
    [ComImport, TypeIdentifier,   
    Guid("94D55E95-3FAC-11d3-B155-00C04F79FAA6")]
    public interface IWMPMedia
    {            
        [DispId(751)]
        string sourceURL
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;            
        }

        [DispId(764)]
        string name
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;            
            // The new name goes in as a BStr, matching the getter's marshalling.
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;       
        }      
    }

    // IWMPControls: the transport of the player (Ctlcontrols).
    [ComImport, TypeIdentifier,   
    Guid("74C09E02-F828-11D2-A74B-00A0C905F36E")]
    public interface IWMPControls
    {
        [DispId(51)]
        void play();
    }

    // IWMPSettings: the player's settings, among them its play modes such as "loop".
    [ComImport, TypeIdentifier,   
    Guid("9104D1AB-80C9-4FED-ABF0-2E6417A6DF14")]
    public interface IWMPSettings
    {
        /// <summary>
        /// The mode name goes as a BStr and the flag as VARIANT_BOOL, so true reaches COM as -1.
        /// </summary>
        [DispId(111)]
        void setMode([In, MarshalAs(UnmanagedType.BStr)] string bstrMode, [In, MarshalAs(UnmanagedType.VariantBool)] bool varfMode);
    }

}
