// Stand-in for TX Text Control's TextControl: loading, saving, exporting, printing and the built-in dialogs.
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace TXTextControl
{
    public partial class TextControl
    {
        #region load and save
        /// <summary>RTF, plain text, HTML and Word (RTF saved as .doc, or .docx); binary Word and PDF cannot be read.</summary>
        public void Load(string fileName, StreamType type)
        {
            byte[] data = File.ReadAllBytes(fileName);
            Doc d;
            switch (type)
            {
                case StreamType.RichTextFormat:
                    d = RtfFilter.Read(RtfFilter.FromBytes(data));
                    break;
                case StreamType.MSWord:
                    if (data.Length > 5 && Encoding.ASCII.GetString(data, 0, 5) == "{\\rtf") d = RtfFilter.Read(RtfFilter.FromBytes(data));
                    else if (data.Length > 2 && data[0] == 'P' && data[1] == 'K') d = Output.ReadDocx(data, Font);
                    else throw new NotSupportedException("Binäre Word-Dateien (.doc) können nicht geladen werden.");
                    break;
                case StreamType.PlainText:
                    d = PlainDoc(Output.ReadText(data), Font);
                    break;
                case StreamType.HTMLFormat:
                    d = Output.ReadHtml(Output.ReadText(data), Font);
                    break;
                default:
                    throw new NotSupportedException("PDF-Dateien können nicht geladen werden.");
            }
            ApplyDoc(d);
            undo.Clear();
            redo.Clear();
        }

        public void Load(string text, StringStreamType type)
        {
            ApplyDoc(type == StringStreamType.RichTextFormat ? RtfFilter.Read(text) : PlainDoc(text, Font));
            undo.Clear();
            redo.Clear();
        }

        public void Save(string fileName, StreamType type)
        {
            Save(fileName, type, new SaveSettings());
        }

        /// <summary>Word is written as RTF, which Word opens.</summary>
        public void Save(string fileName, StreamType type, SaveSettings settings)
        {
            // This stub ignores the settings argument. TX Text Control reads document properties
            // and other save options from it when it writes the file.
            switch (type)
            {
                case StreamType.RichTextFormat:
                case StreamType.MSWord:
                    File.WriteAllText(fileName, RtfFilter.Write(Capture()), Encoding.ASCII);
                    break;
                case StreamType.PlainText:
                    File.WriteAllText(fileName, PlainText(), Encoding.UTF8);
                    break;
                case StreamType.HTMLFormat:
                    Output.WriteHtml(Capture(), fileName);
                    break;
                case StreamType.AdobePDF:
                    Output.WritePdf(Capture(), PageSetup, fileName);
                    break;
            }
        }

        public void Save(out string text, StringStreamType type)
        {
            text = type == StringStreamType.RichTextFormat ? RtfFilter.Write(Capture()) : PlainText();
        }

        /// <summary>Empties the document, headers and footers included.</summary>
        public void ResetContents()
        {
            ClearAll();
            undo.Clear();
            redo.Clear();
            RaiseChanged();
        }
        #endregion

        #region print
        /// <summary>Asks for the printer, then prints.</summary>
        public void Print(string docName)
        {
            using (PrintDocument pd = new PrintDocument { DocumentName = docName })
            using (PrintDialog dlg = new PrintDialog { Document = pd, UseEXDialog = true })
                if (dlg.ShowDialog(FindForm()) == DialogResult.OK) Print(pd);
        }

        public void Print(PrintDocument printDocument)
        {
            using (Output.Hook(this, printDocument)) printDocument.Print();
        }

        public void PrintPreview(string docName)
        {
            using (PrintDocument pd = new PrintDocument { DocumentName = docName })
            using (Output.Hook(this, pd))
            using (PrintPreviewDialog dlg = new PrintPreviewDialog { Document = pd, Width = 800, Height = 900 })
                dlg.ShowDialog(FindForm());
        }
        #endregion

        #region dialogs
        public void Find() { Dialogs.ShowFind(this, false); }

        public void Replace() { Dialogs.ShowFind(this, true); }

        /// <summary>The font dialog for the selection.</summary>
        public void FontDialog()
        {
            CharFmt f = ReadFmt();
            using (System.Windows.Forms.FontDialog dlg = new System.Windows.Forms.FontDialog { ShowColor = true, Font = GetFont(f), Color = f.Fore.IsEmpty ? ForeColor : f.Fore })
            {
                if (dlg.ShowDialog(FindForm()) != DialogResult.OK) return;
                Font font = dlg.Font;
                Color color = dlg.Color;
                Format(c =>
                {
                    c.Font = string.IsNullOrEmpty(font.OriginalFontName) ? font.Name : font.OriginalFontName;
                    c.Size = font.SizeInPoints;
                    c.Style = font.Style;
                    c.Fore = color;
                });
            }
        }

        public void ParagraphFormatDialog() { Dialogs.Paragraph(this); }

        public void TableFormatDialog() { Dialogs.Table(this); }

        public void ImageAttributesDialog() { Dialogs.Picture(this); }

        public void TextFrameAttributesDialog() { Dialogs.Frame(this); }

        /// <summary>Page setup (paper and margins) of the document.</summary>
        public void SectionFormatDialog(int section) { Dialogs.PageSetup(this); }
        #endregion
    }
}
