/*
 * Local COM interface for the Excel Sheets collection, matched by its GUID through type
 * equivalence, so it can be enumerated and indexed.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Excel
{
    [ComImport]
    [Guid("000208D7-0000-0000-C000-000000000046")]
    [TypeIdentifier]
    public interface Sheets : IEnumerable
    {
        /// <summary>
        /// Index is passed as a VARIANT, and the sheet comes back as an IDispatch object.
        /// </summary>
        [DispId(170)]
        object this[[In, MarshalAs(UnmanagedType.Struct)] object Index]
        {
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }
    }
}
