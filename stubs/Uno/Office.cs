// Stand-in (see Uno.cs and README.md): the office behind the CLI UNO types. A loaded template
// becomes a document whose sheets are kept in memory; print() writes them as plain text to
// print_out.txt in the current directory.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace unoidl.com.sun.star
{
    /// <summary>
    /// オフィス本体: 文脈・サービスマネージャ・Desktop を兼ねる
    /// </summary>
    internal class Office : uno.XComponentContext, lang.XMultiServiceFactory, frame.XComponentLoader
    {
        public object getServiceManager() { return this; }

        // com.sun.star.frame.Desktop
        public object createInstance(string serviceName) { return this; }

        public object loadComponentFromURL(string url, string targetFrameName, int searchFlags, beans.PropertyValue[] arguments)
        {
            // 雛形が無い時は本物と同じく例外
            string path = url.StartsWith("file:///") ? url.Substring(8) : url;
            if (!File.Exists(path)) throw new lang.IllegalArgumentException("Unsupported URL <" + url + ">");
            return new Document(url);
        }
    }

    /// <summary>
    /// 表計算ドキュメント。雛形の中身は読まず、書かれたセルと貼られた画像だけを持つ
    /// </summary>
    internal class Document : sheet.XSpreadsheetDocument, sheet.XSpreadsheets, lang.XMultiServiceFactory, view.XPrintable, util.XCloseable
    {
        public const string PrintFile = "print_out.txt";

        private readonly string url;
        private readonly List<Sheet> sheets = new List<Sheet>();
        private bool printed;

        public Document(string url) { this.url = url; }

        public sheet.XSpreadsheets getSheets() { return this; }

        // 雛形のシート名で求められたシートを、初めて求められた時に作る
        public global::uno.Any getByName(string name)
        {
            // An unknown sheet name is created and returned here. UNO's getByName throws
            // NoSuchElementException instead.
            Sheet s = sheets.Find(x => x.Name == name);
            if (s == null) { s = new Sheet(name); sheets.Add(s); }
            return new global::uno.Any(s);
        }

        // com.sun.star.drawing.GraphicObjectShape
        public object createInstance(string serviceName) { return new Shape(); }

        /// <summary>
        /// The printer settings are ignored; in the office, setPrinter chooses the printer that
        /// print() then uses.
        /// </summary>
        public void setPrinter(beans.PropertyValue[] printer) { }

        // 1回目はファイルを置き換え、同じドキュメントの2回目以降は追記する
        public void print(beans.PropertyValue[] options)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("==== 印刷 " + url + " " + string.Join(" ", options.Select(o => o.Name + "=" + o.Value.Value)));
            foreach (Sheet s in sheets) s.Write(sb);
            if (printed) File.AppendAllText(PrintFile, sb.ToString());
            else File.WriteAllText(PrintFile, sb.ToString());
            printed = true;
        }

        public void close(bool deliverOwnership) { sheets.Clear(); }
    }

    /// <summary>
    /// シート: セルと、画像を置く描画ページを持つ
    /// </summary>
    internal class Sheet : sheet.XSpreadsheet, drawing.XDrawPageSupplier, drawing.XDrawPage
    {
        public readonly string Name;
        private readonly SortedDictionary<(int row, int col), Cell> cells = new SortedDictionary<(int row, int col), Cell>();
        private readonly List<Shape> shapes = new List<Shape>();

        public Sheet(string name) { Name = name; }

        public table.XCell getCellByPosition(int column, int row)
        {
            Cell c;
            // Any column and row pair is accepted, negative ones too. UNO's getCellByPosition
            // throws IndexOutOfBoundsException outside the sheet.
            if (!cells.TryGetValue((row, column), out c)) { c = new Cell(); cells[(row, column)] = c; }
            return c;
        }

        public drawing.XDrawPage getDrawPage() { return this; }

        public void add(drawing.XShape shape) { shapes.Add((Shape)shape); }

        // 行・列は雛形の表記どおり1から
        public void Write(StringBuilder sb)
        {
            sb.AppendLine("[" + Name + "]");
            foreach (var c in cells.Where(c => !string.IsNullOrEmpty(c.Value.Formula)))
                sb.AppendLine(string.Format("R{0} C{1}: {2}", c.Key.row + 1, c.Key.col + 1, c.Value.Formula));
            foreach (Shape s in shapes)
                sb.AppendLine(string.Format("画像 ({0},{1}) {2}x{3}: {4}", s.Position.X, s.Position.Y, s.Size.Width, s.Size.Height, s.GraphicURL));
        }
    }

    internal class Cell : table.XCell
    {
        public string Formula;
        public void setFormula(string formula) { Formula = formula; }
    }

    internal class Shape : drawing.XShape, beans.XPropertySet
    {
        public awt.Point Position = new awt.Point(0, 0);
        public awt.Size Size = new awt.Size(0, 0);
        public string GraphicURL;

        public void setPosition(awt.Point position) { Position = position; }
        public void setSize(awt.Size size) { Size = size; }
        public void setPropertyValue(string name, global::uno.Any value) { if (name == "GraphicURL") GraphicURL = (string)value.Value; }
    }
}
