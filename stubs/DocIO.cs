// Stand-in for Syncfusion.DocIO (a paid library not served here): only the members that
// src/NETInterfaceDOC calls, written from those callers. The document model kept here is written
// to a real .docx by DocxWriter.cs through DocumentFormat.OpenXml.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using Syncfusion.DocIO.DLS;

namespace Syncfusion.DocIO
{
    public enum FormatType { Word2010 }
}

namespace Syncfusion.DocIO.DLS
{
    public enum HorizontalAlignment { Left, Center, Justify }
    public enum BorderStyle { None, Single, Thick }
    public enum FieldType { FieldDate, FieldPage, FieldNumPages }
    public enum TabJustification { Right }
    public enum TabLeader { NoLeader }
    public enum ShapeHorizontalAlignment { None }
    public enum ShapeVerticalAlignment { None }
    public enum TextWrappingStyle { Behind }
    public enum VerticalOrigin { Paragraph }
    public enum CellMerge { Start, Continue }
    public enum VerticalAlignment { Middle }
    public enum RowAlignment { Center }
    public enum ListType { Numbered }

    public class WordDocument
    {
        internal readonly List<WSection> Sections = new List<WSection>();
        internal readonly List<ListStyle> ListStyles = new List<ListStyle>();
        /// <summary>The list of the latest list paragraph, which ContinueListNumbering carries on.</summary>
        internal ListStyle CurrentList;

        public IWSection AddSection()
        {
            var section = new WSection(this);
            Sections.Add(section);
            return section;
        }

        public ListStyle AddListStyle(ListType listType, string name)
        {
            var style = new ListStyle(name);
            ListStyles.Add(style);
            return style;
        }

        public void Save(string path, Syncfusion.DocIO.FormatType formatType)
        {
            new DocxWriter(this).Save(path);
        }

        /// <summary>Drops the document; nothing is written.</summary>
        public void Close()
        {
            Sections.Clear();
            ListStyles.Clear();
        }
    }

    public interface IWSection
    {
        WPageSetup PageSetup { get; }
        WHeadersFooters HeadersFooters { get; }
        IWParagraph AddParagraph();
        IWTable AddTable();
    }

    public class WSection : IWSection
    {
        internal readonly WordDocument Document;
        /// <summary>Paragraphs and tables, in order.</summary>
        internal readonly List<object> Body = new List<object>();

        internal WSection(WordDocument document)
        {
            Document = document;
        }

        public WPageSetup PageSetup { get; } = new WPageSetup();
        public WHeadersFooters HeadersFooters { get; } = new WHeadersFooters();

        public IWParagraph AddParagraph()
        {
            return new WParagraph(Document, Body);
        }

        public IWTable AddTable()
        {
            var table = new WTable(Document);
            Body.Add(table);
            return table;
        }
    }

    public class WPageSetup
    {
        public Margins Margins { get; } = new Margins();
        public SizeF PageSize { get; set; } = new SizeF(612, 792);
        public bool DifferentFirstPage { get; set; }
    }

    /// <summary>Page margins in points.</summary>
    public class Margins
    {
        public float Top { get; set; } = 72;
        public float Bottom { get; set; } = 72;
        public float Left { get; set; } = 72;
        public float Right { get; set; } = 72;
    }

    public class WHeadersFooters
    {
        public HeaderFooter Header { get; } = new HeaderFooter();
        public HeaderFooter Footer { get; } = new HeaderFooter();
        public HeaderFooter FirstPageFooter { get; } = new HeaderFooter();
    }

    public class HeaderFooter
    {
        public ParagraphCollection Paragraphs { get; } = new ParagraphCollection();
    }

    public class ParagraphCollection
    {
        internal readonly List<object> Items = new List<object>();

        /// <summary>Moves the paragraph here from where it stood.</summary>
        public void Add(IWParagraph paragraph)
        {
            var moved = (WParagraph)paragraph;
            moved.Owner.Remove(moved);
            moved.Owner = Items;
            Items.Add(moved);
        }
    }

    public interface IWParagraph
    {
        WParagraphFormat ParagraphFormat { get; }
        WListFormat ListFormat { get; }
        IWTextRange AppendText(string text);
        IWField AppendField(string fieldName, FieldType fieldType);
        IWPicture AppendPicture(Image image);
    }

    public class WParagraph : IWParagraph
    {
        internal List<object> Owner;
        /// <summary>Text ranges, fields and pictures, in order.</summary>
        internal readonly List<object> Items = new List<object>();

        internal WParagraph(WordDocument document, List<object> owner)
        {
            Owner = owner;
            owner.Add(this);
            ListFormat = new WListFormat(document);
        }

        public WParagraphFormat ParagraphFormat { get; } = new WParagraphFormat();
        public WListFormat ListFormat { get; }

        public IWTextRange AppendText(string text)
        {
            var range = new WTextRange { Text = text };
            Items.Add(range);
            return range;
        }

        public IWField AppendField(string fieldName, FieldType fieldType)
        {
            var field = new WField { FieldType = fieldType };
            Items.Add(field);
            return field;
        }

        public IWPicture AppendPicture(Image image)
        {
            var picture = new WPicture(image);
            Items.Add(picture);
            return picture;
        }
    }

    public class WParagraphFormat
    {
        public HorizontalAlignment? HorizontalAlignment { get; set; }
        public Borders Borders { get; } = new Borders();
        public TabCollection Tabs { get; } = new TabCollection();
        public bool Keep { get; set; }
        public bool KeepFollow { get; set; }
        /// <summary>A page break follows the paragraph.</summary>
        public bool PageBreakAfter { get; set; }
        public float LeftIndent { get; set; }
        public float FirstLineIndent { get; set; }
    }

    public class TabCollection
    {
        /// <summary>Right-aligned tab stops, in points.</summary>
        internal readonly List<float> Positions = new List<float>();

        public void AddTab(float position, TabJustification justification, TabLeader leader)
        {
            Positions.Add(position);
        }
    }

    /// <summary>The sides of a paragraph, table or cell; a setting made here applies to every side.</summary>
    public class Borders
    {
        public Border Top { get; } = new Border();
        public Border Left { get; } = new Border();
        public Border Bottom { get; } = new Border();
        public Border Right { get; } = new Border();
        internal readonly Border Horizontal = new Border();
        internal readonly Border Vertical = new Border();

        internal Border[] All => new[] { Top, Left, Bottom, Right, Horizontal, Vertical };

        public BorderStyle BorderType { set { foreach (Border side in All) side.Type = value; } }
        public float LineWidth { set { foreach (Border side in All) side.Width = value; } }
    }

    /// <summary>One side; what is left unset comes from the table.</summary>
    public class Border
    {
        internal BorderStyle? Type;
        internal float? Width;

        public BorderStyle BorderType { set { Type = value; } }
        public float LineWidth { set { Width = value; } }
    }

    public class WListFormat
    {
        readonly WordDocument document;
        internal ListStyle Style;

        internal WListFormat(WordDocument document)
        {
            this.document = document;
        }

        public void ApplyDefNumberedStyle()
        {
            Style = document.CurrentList = document.AddListStyle(ListType.Numbered, "Numbered");
        }

        public void ApplyStyle(string styleName)
        {
            Style = document.CurrentList = document.ListStyles.First(style => style.Name == styleName);
        }

        public void ContinueListNumbering()
        {
            Style = document.CurrentList;
        }
    }

    public class ListStyle
    {
        internal readonly string Name;

        internal ListStyle(string name)
        {
            Name = name;
        }

        public WListLevel[] Levels { get; } = { new WListLevel() };
    }

    public class WListLevel
    {
        public WCharacterFormat CharacterFormat { get; } = new WCharacterFormat();
    }

    public class WCharacterFormat
    {
        public string FontName { get; set; }
        public float FontSize { get; set; }
        public bool Bold { get; set; }
        public Color TextColor { get; set; }
    }

    public interface IWTextRange
    {
        WCharacterFormat CharacterFormat { get; }
    }

    public interface IWField : IWTextRange
    {
    }

    public class WTextRange : IWTextRange
    {
        internal string Text;
        public WCharacterFormat CharacterFormat { get; } = new WCharacterFormat();
    }

    public class WField : WTextRange, IWField
    {
        internal FieldType FieldType;
    }

    public interface IWPicture
    {
        /// <summary>Percent of the image's size.</summary>
        float HeightScale { get; set; }
        float WidthScale { get; set; }
        /// <summary>Points from the anchor paragraph's column and top.</summary>
        float HorizontalPosition { get; set; }
        float VerticalPosition { get; set; }
        ShapeHorizontalAlignment HorizontalAlignment { get; set; }
        ShapeVerticalAlignment VerticalAlignment { get; set; }
        TextWrappingStyle TextWrappingStyle { get; set; }
        VerticalOrigin VerticalOrigin { get; set; }
    }

    public class WPicture : IWPicture
    {
        internal readonly byte[] Png;
        /// <summary>The image's own size in points.</summary>
        internal readonly float Width, Height;

        internal WPicture(Image image)
        {
            using (var stream = new MemoryStream())
            {
                image.Save(stream, ImageFormat.Png);
                Png = stream.ToArray();
            }
            Width = image.Width * 72f / image.HorizontalResolution;
            Height = image.Height * 72f / image.VerticalResolution;
        }

        public float HeightScale { get; set; } = 100;
        public float WidthScale { get; set; } = 100;
        public float HorizontalPosition { get; set; }
        public float VerticalPosition { get; set; }
        public ShapeHorizontalAlignment HorizontalAlignment { get; set; }
        public ShapeVerticalAlignment VerticalAlignment { get; set; }
        public TextWrappingStyle TextWrappingStyle { get; set; }
        public VerticalOrigin VerticalOrigin { get; set; }
    }

    public interface IWTable
    {
        RowFormat TableFormat { get; }
        List<WTableRow> Rows { get; }
        void ResetCells(int rowCount, int columnCount);
    }

    public class WTable : IWTable
    {
        readonly WordDocument document;

        internal WTable(WordDocument document)
        {
            this.document = document;
        }

        public RowFormat TableFormat { get; } = new RowFormat();
        public List<WTableRow> Rows { get; } = new List<WTableRow>();

        public void ResetCells(int rowCount, int columnCount)
        {
            Rows.Clear();
            for (int r = 0; r < rowCount; r++)
            {
                var row = new WTableRow();
                for (int c = 0; c < columnCount; c++)
                {
                    row.Cells.Add(new WTableCell(document));
                }
                Rows.Add(row);
            }
        }
    }

    public class RowFormat
    {
        public Color BackColor { get; set; }
        public Borders Borders { get; } = new Borders();
        public RowAlignment? HorizontalAlignment { get; set; }
    }

    public class WTableRow
    {
        public float Height { get; set; }
        public RowFormat RowFormat { get; } = new RowFormat();
        public List<WTableCell> Cells { get; } = new List<WTableCell>();
    }

    public class WTableCell
    {
        readonly WordDocument document;
        internal readonly List<object> Items = new List<object>();

        internal WTableCell(WordDocument document)
        {
            this.document = document;
        }

        public float Width { get; set; }
        public CellFormat CellFormat { get; } = new CellFormat();

        public IWParagraph AddParagraph()
        {
            return new WParagraph(document, Items);
        }
    }

    public class CellFormat
    {
        public VerticalAlignment? VerticalAlignment { get; set; }
        public Borders Borders { get; } = new Borders();
        public CellMerge? HorizontalMerge { get; set; }
    }
}
