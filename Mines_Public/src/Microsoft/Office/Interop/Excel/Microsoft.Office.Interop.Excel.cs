/*
 * Declares the part of the Excel object model the program drives through COM. An Application gives
 * Workbooks, whose Add or Open returns a Workbook. That workbook's Sheets or Worksheets indexer
 * gives a sheet usable as Worksheet, whose Cells indexer reaches single cells and whose Shapes
 * adds pictures. Each interface is a local embedded type, matched to Excel's registered type by
 * the GUID in its TypeIdentifier, with no interop assembly reference. Members carry DispIds and
 * marshalling rules so calls and their VARIANT or string arguments reach Excel in the form it
 * expects.
 */
namespace Microsoft.Office.Interop.Excel
{
    using System;
    using System.Collections;
    using System.Diagnostics.CodeAnalysis;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;
    using Microsoft.Office.Core;

    #pragma warning disable 1591


    /// <summary>
    /// Dispatch-only Range: every member is reached through IDispatch by its DispId, not by its
    /// position, so the members may be declared in any order.
    /// </summary>
    [ComImport]
    [Guid("00020846-0000-0000-C000-000000000046")]
    [TypeIdentifier]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface Range : IEnumerable
    {
        /// <summary>
        /// Cell indexer at DispId 0, the default member: Cells[2, 3] passes 2 and 3 as VARIANTs and
        /// returns row 2, column 3 as dynamic, so .Value can follow late-bound; either index may be
        /// omitted.
        /// </summary>
        [IndexerName("_Default")]
        dynamic this[[In, Optional, MarshalAs(UnmanagedType.Struct)] object RowIndex, [In, Optional, MarshalAs(UnmanagedType.Struct)] object ColumnIndex]
        {
            [MethodImpl(MethodImplOptions.PreserveSig)]
            [DispId(0)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            // The setter assigns through the default member, so Cells[r, c] = x writes x into that
            // cell.
            [MethodImpl(MethodImplOptions.PreserveSig)]
            [DispId(0)]
            [param: In, Optional, MarshalAs(UnmanagedType.Struct)]
            set;
        }
        /// <summary>
        /// Method form of the DispId 6 property, for passing the optional data-type argument that
        /// the Value property cannot take.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_Value([In, Optional, MarshalAs(UnmanagedType.Struct)] object RangeValueDataType);
        /// <summary>
        /// Both arguments go as VARIANTs in the order a property put expects: the data-type
        /// argument first and the new value last.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        [DispId(6)]
        void set_Value([In, Optional, MarshalAs(UnmanagedType.Struct)] object RangeValueDataType, [In, Optional, MarshalAs(UnmanagedType.Struct)] object value);
        /// <summary>
        /// The same DispId 6 as a plain property, so range.Value = x sets the cell without the
        /// data-type argument.
        /// </summary>
        object Value {
            [MethodImpl(MethodImplOptions.PreserveSig)]
            [DispId(6)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig)]
            [DispId(6)]
            [param: In, MarshalAs(UnmanagedType.Struct)]
            set; }
        /// <summary>
        /// Left (DispId 127) and Top (DispId 126) come back as VARIANT objects, not floats, so they
        /// need converting before they feed the float Left and Top of Shapes.AddPicture.
        /// </summary>
        object Left { 
            [MethodImpl(MethodImplOptions.PreserveSig)]
            [return: MarshalAs(UnmanagedType.Struct)]
            [DispId(127)]
            get; }
        object Top { 
            [MethodImpl(MethodImplOptions.PreserveSig)]
            [return: MarshalAs(UnmanagedType.Struct)]
            [DispId(126)]
            get; }
    }

    [ComImport]
    [Guid("000208D7-0000-0000-C000-000000000046")]
    [TypeIdentifier]
    public interface Sheets : IEnumerable
    {
        /// <summary>
        /// The index may be a 1-based number or a sheet name; the item comes back as IDispatch,
        /// typed dynamic so it converts to Worksheet or is called late-bound.
        /// </summary>
        [IndexerName("_Default")]
        dynamic this[[In, MarshalAs(UnmanagedType.Struct)] object Index]
        {
            [DispId(0)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }
    }

    /// <summary>
    /// Picture collection of a worksheet, reached through Worksheet.Shapes; AddPicture is its only
    /// declared member.
    /// </summary>
    [ComImport]
    [Guid("0002443A-0000-0000-C000-000000000046")]
    [DefaultMember("_Default")]
    [TypeIdentifier]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface Shapes : IEnumerable
    {
        /// <summary>
        /// Inserts the image file as a new shape at the given float position and size; passing
        /// msoFalse for LinkToFile and msoTrue for SaveWithDocument embeds a copy instead of a
        /// link.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        [DispId(1723)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Shape AddPicture([In, MarshalAs(UnmanagedType.BStr)] string Filename, [In] Microsoft.Office.Core.MsoTriState LinkToFile, [In] Microsoft.Office.Core.MsoTriState SaveWithDocument, [In] float Left, [In] float Top, [In] float Width, [In] float Height);
    }

    [Guid("000208DA-0000-0000-C000-000000000046")]
    [TypeIdentifier]
    [ComImport]
    public interface _Workbook
    {
        /// <summary>
        /// Sheets (DispId 485) holds every sheet of the workbook and Worksheets (DispId 494) only
        /// worksheets; both return the Sheets collection type.
        /// </summary>
        Sheets Sheets
        {
            [DispId(485)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        Sheets Worksheets
        {
            [DispId(494)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// LCIDConversion(8) makes the runtime add the current locale ID after the eight declared
        /// arguments, so callers pass only those eight, each optional and sent as a VARIANT.
        /// </summary>
        [LCIDConversion(8)]
        [DispId(1772)]
        void PrintOut([In, Optional, MarshalAs(UnmanagedType.Struct)] object From, [In, Optional, MarshalAs(UnmanagedType.Struct)] object To, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Copies, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Preview, [In, Optional, MarshalAs(UnmanagedType.Struct)] object ActivePrinter, [In, Optional, MarshalAs(UnmanagedType.Struct)] object PrintToFile, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Collate, [In, Optional, MarshalAs(UnmanagedType.Struct)] object PrToFileName);
    }

    [Guid("000208DB-0000-0000-C000-000000000046")]
    [DefaultMember("_Default")]
    [TypeIdentifier]
    [ComImport]
    public interface Workbooks : IEnumerable
    {
        /// <summary>
        /// Template may be omitted; LCIDConversion(1) places the current locale ID after it.
        /// </summary>
        [LCIDConversion(1)]
        [DispId(181)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Workbook Add([In, Optional, MarshalAs(UnmanagedType.Struct)] object Template);
        /// <summary>
        /// Only Filename is required; the fourteen optional VARIANTs may be left out, and
        /// LCIDConversion(15) places the locale ID after all fifteen arguments.
        /// </summary>
        [LCIDConversion(15)]
        [DispId(1923)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Workbook Open([In, MarshalAs(UnmanagedType.BStr)] string Filename, [In, Optional, MarshalAs(UnmanagedType.Struct)] object UpdateLinks, [In, Optional, MarshalAs(UnmanagedType.Struct)] object ReadOnly, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Format, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Password, [In, Optional, MarshalAs(UnmanagedType.Struct)] object WriteResPassword, [In, Optional, MarshalAs(UnmanagedType.Struct)] object IgnoreReadOnlyRecommended, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Origin, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Delimiter, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Editable, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Notify, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Converter, [In, Optional, MarshalAs(UnmanagedType.Struct)] object AddToMru, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Local, [In, Optional, MarshalAs(UnmanagedType.Struct)] object CorruptLoad);
    }

    /// <summary>
    /// Excel's application object, declared dispatch-only so each call goes by its DispId and the
    /// members need not follow the library type's slot order.
    /// </summary>
    [ComImport]
    [Guid("000208D5-0000-0000-C000-000000000046")]
    [TypeIdentifier]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _Application
    {
        Workbooks Workbooks
        {
            [DispId(572)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// Only readable: no setter is declared, so this type cannot show or hide Excel.
        /// </summary>
        bool Visible
        {
            [DispId(558)]
            get;
        }
        /// <summary>
        /// Write-only; setting it false before Quit or a save stops Excel from waiting on a
        /// confirmation dialog.
        /// </summary>
        bool DisplayAlerts
        {
            [DispId(343)]
            set;
        }
        /// <summary>
        /// Ends the Excel instance; if DisplayAlerts is left on, an unsaved-workbook prompt can
        /// hold the call up.
        /// </summary>
        [DispId(302)]
        void Quit();
    }

    /// <summary>
    /// The coclass interface: Activator.CreateInstance of CLSID 00024500-... gives an object cast
    /// to this type.
    /// </summary>
    [ComImport]
    [Guid("000208D5-0000-0000-C000-000000000046")]
    [TypeIdentifier]
    public interface Application : _Application
    {
    }

    /// <summary>
    /// Adds nothing to _Workbook; Add and Open return this type, so callers use its inherited
    /// Sheets, Worksheets and PrintOut.
    /// </summary>
    [ComImport]
    [Guid("000208DA-0000-0000-C000-000000000046")]
    [TypeIdentifier]
    public interface Workbook : _Workbook
    {
    }

    /// <summary>
    /// Dispatch-only view of a sheet; an item from the Sheets indexer converts to it.
    /// </summary>
    [ComImport]
    [Guid("000208D8-0000-0000-C000-000000000046")]
    [TypeIdentifier]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface Worksheet
    {
        /// <summary>
        /// Before and After are optional VARIANTs; pass Type.Missing for the one not used.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        [DispId(551)]
        void Copy([In, Optional, MarshalAs(UnmanagedType.Struct)] object Before, [In, Optional, MarshalAs(UnmanagedType.Struct)] object After);
        /// <summary>
        /// Both accessors use DispId 110 and marshal the name as a BSTR.
        /// </summary>
        string Name
        {
            [DispId(110)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(110)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }
        /// <summary>
        /// Range over every cell of the sheet; index it as Cells[row, column] to reach one cell.
        /// </summary>
        Range Cells
        {
            [DispId(238)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        Shapes Shapes
        {
            [DispId(1377)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }

    /// <summary>
    /// Returned by Shapes.AddPicture; no member of it is called.
    /// </summary>
    [ComImport]
    [Guid("00024439-0000-0000-C000-000000000046")]
    [TypeIdentifier]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface Shape
    {
    }

    #pragma warning restore 1591
}
