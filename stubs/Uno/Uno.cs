// Stand-in for the OpenOffice CLI UNO API (uno.Any, uno.util.Bootstrap, unoidl.com.sun.star.*):
// only the types and members OpenOfficePrint calls. No office suite runs; Office.cs holds the
// in-memory document behind them, and print() writes it to print_out.txt (see README.md).
namespace uno
{
    /// <summary>UNO の値の入れ物</summary>
    public struct Any
    {
        public Any(object value) { Value = value; }
        public object Value { get; }
    }
}

namespace uno.util
{
    public static class Bootstrap
    {
        /// <summary>オフィスの起動の代わりに、メモリ上のオフィスを返す</summary>
        public static unoidl.com.sun.star.uno.XComponentContext bootstrap() { return new unoidl.com.sun.star.Office(); }
    }
}

namespace unoidl.com.sun.star.uno
{
    public class Exception : System.Exception
    {
        /// <summary>
        /// Takes only a message; the UNO exception also carries a Context object.
        /// </summary>
        public Exception(string message) : base(message) { }
    }

    public interface XComponentContext
    {
        object getServiceManager();
    }
}

namespace unoidl.com.sun.star.lang
{
    public class IllegalArgumentException : unoidl.com.sun.star.uno.Exception
    {
        public IllegalArgumentException(string message) : base(message) { }
    }

    public interface XMultiServiceFactory
    {
        object createInstance(string serviceName);
    }
}

namespace unoidl.com.sun.star.beans
{
    /// <summary>
    /// Has only Name and Value; the UNO PropertyValue also has Handle and State.
    /// </summary>
    public class PropertyValue
    {
        public string Name;
        public global::uno.Any Value;
    }

    public interface XPropertySet
    {
        void setPropertyValue(string name, global::uno.Any value);
    }
}

namespace unoidl.com.sun.star.frame
{
    public interface XComponentLoader
    {
        object loadComponentFromURL(string url, string targetFrameName, int searchFlags, unoidl.com.sun.star.beans.PropertyValue[] arguments);
    }
}

namespace unoidl.com.sun.star.container
{
    public interface XNameAccess
    {
        global::uno.Any getByName(string name);
    }
}

namespace unoidl.com.sun.star.table
{
    public interface XCell
    {
        void setFormula(string formula);
    }
}

namespace unoidl.com.sun.star.sheet
{
    public interface XSpreadsheetDocument
    {
        XSpreadsheets getSheets();
    }

    public interface XSpreadsheets : unoidl.com.sun.star.container.XNameAccess
    {
    }

    public interface XSpreadsheet
    {
        unoidl.com.sun.star.table.XCell getCellByPosition(int column, int row);
    }
}

namespace unoidl.com.sun.star.awt
{
    public class Point
    {
        public int X, Y;
        public Point(int x, int y) { X = x; Y = y; }
    }

    public class Size
    {
        public int Width, Height;
        public Size(int width, int height) { Width = width; Height = height; }
    }
}

namespace unoidl.com.sun.star.drawing
{
    public interface XShape
    {
        void setPosition(unoidl.com.sun.star.awt.Point position);
        void setSize(unoidl.com.sun.star.awt.Size size);
    }

    public interface XDrawPage
    {
        void add(XShape shape);
    }

    public interface XDrawPageSupplier
    {
        XDrawPage getDrawPage();
    }
}

namespace unoidl.com.sun.star.view
{
    public interface XPrintable
    {
        void setPrinter(unoidl.com.sun.star.beans.PropertyValue[] printer);
        void print(unoidl.com.sun.star.beans.PropertyValue[] options);
    }
}

namespace unoidl.com.sun.star.util
{
    public interface XCloseable
    {
        void close(bool deliverOwnership);
    }
}
