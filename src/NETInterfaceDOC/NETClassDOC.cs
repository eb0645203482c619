/*
 * Builds a multi-page structural analysis report as a Word document with the DocIO library, fills
 * it from one NETDocDataContainer and saves it to the report path with .docx added. The single
 * method CreateDOC runs straight down: page setup, footers and header, a cover letter with logos
 * and address tables, the result tables, a signature block, a summary page, a numbered assumption
 * list and a disclaimer, then the save. Everything goes into one section, so the header and
 * footers carry across every page that the page-break paragraphs create. Each variable-length
 * table is counted before it is sized, and the code that fills it must use exactly that many rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Syncfusion.DocIO;
using Syncfusion.DocIO.DLS;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using HorizontalAlignment = Syncfusion.DocIO.DLS.HorizontalAlignment;
using BorderStyle = Syncfusion.DocIO.DLS.BorderStyle;

namespace NETInterfaceDOC {
    /// <summary>
    /// Holds no fields. All state lives in locals of CreateDOC, so each call starts from a new
    /// WordDocument and nothing carries over between reports. A call can block on modal message
    /// boxes from Windows Forms until the user dismisses them, so callers should expect it to pause
    /// on missing files or on a failed output check.
    /// </summary>
    public class NETClassDOC {

        #region "Public Methods"
        //-------------------------------------------------------------------------
        // Public Methods
        //-------------------------------------------------------------------------
        public int CreateDOC(NETDocDataContainer doc_data) {
            int rtn = 1;

            #region "Assumptions"
            //-------------------------------------------------------------------------
            // Assumptions
            //-------------------------------------------------------------------------
            string[] strAssumptions = new string[20];
            // Copies the twenty numbered assumption fields into an array so the list loop near the
            // end can walk them by index. Slot order is print order, so slot 0 prints first. Every
            // slot is later read with .Length, so each field must be non-null. An empty string
            // drops that item, and the remaining items renumber without a gap.
            strAssumptions[0] = doc_data.strAssumptions1;
            strAssumptions[1] = doc_data.strAssumptions2;
            strAssumptions[2] = doc_data.strAssumptions3;
            strAssumptions[3] = doc_data.strAssumptions4;
            strAssumptions[4] = doc_data.strAssumptions5;
            strAssumptions[5] = doc_data.strAssumptions6;
            strAssumptions[6] = doc_data.strAssumptions7;
            strAssumptions[7] = doc_data.strAssumptions8;
            strAssumptions[8] = doc_data.strAssumptions9;
            strAssumptions[9] = doc_data.strAssumptions10;
            strAssumptions[10] = doc_data.strAssumptions11;
            strAssumptions[11] = doc_data.strAssumptions12;
            strAssumptions[12] = doc_data.strAssumptions13;
            strAssumptions[13] = doc_data.strAssumptions14;
            strAssumptions[14] = doc_data.strAssumptions15;
            strAssumptions[15] = doc_data.strAssumptions16;
            strAssumptions[16] = doc_data.strAssumptions17;
            strAssumptions[17] = doc_data.strAssumptions18;
            strAssumptions[18] = doc_data.strAssumptions19;
            strAssumptions[19] = doc_data.strAssumptions20;
            #endregion

            #region "Constants"
            //-------------------------------------------------------------------------
            // Constants
            //-------------------------------------------------------------------------
            // Font
            string FONT_NAME         = "CG Omega";
            // For document
            double DOC_PAGE_WIDTH    = 612.0;  // 8.5 inches
            // All sizes are in points, 72 to the inch. The usable text width is 612 − 50.4 − 50.4
            // = 511.2 points. The right-aligned tab stops in the footer and header sit exactly
            // there, so page numbers and the site ID end flush with the right margin.
            double DOC_PAGE_HEIGHT   = 792.0;  // 11 inches
            double DOC_MARGIN_TOP    = 36.0;   // 0.5"
            double DOC_MARGIN_BOTTOM = 36.0;   // 0.5"
            double DOC_MARGIN_LEFT   = 50.4;   // 0.7"
            double DOC_MARGIN_RIGHT  = 50.4;   // 0.7"
            #endregion

            #region "Document Setup"
            //-------------------------------------------------------------------------
            // Document Setup
            //-------------------------------------------------------------------------
            // Create an instance of WordDocument class
            WordDocument document = new WordDocument();
            // This is the only section created. Later pages come from PageBreakAfter paragraphs,
            // not new sections, so the page setup and every header and footer set here apply to
            // the whole document.
            IWSection section = document.AddSection();
            // The margins are cast to float because the DocIO page setup takes single-precision
            // values while the locals above are doubles; the cast only narrows them.
            section.PageSetup.Margins.Top    = (float)DOC_MARGIN_TOP;
            section.PageSetup.Margins.Bottom = (float)DOC_MARGIN_BOTTOM;
            section.PageSetup.Margins.Left   = (float)DOC_MARGIN_LEFT;
            section.PageSetup.Margins.Right  = (float)DOC_MARGIN_RIGHT;
            // PageSize takes width first and height second, which gives portrait letter size.
            // Swapping the two arguments would produce a landscape page.
            section.PageSetup.PageSize = new SizeF((float)DOC_PAGE_WIDTH, (float)DOC_PAGE_HEIGHT);

            // This paragraph is built through the body's AddParagraph and handed to the first-page
            // footer at the end of this region. Its runs, alignment and border are all set before
            // it joins the footer collection.
            IWParagraph paragraph = section.AddParagraph();

            // Make different header/footer on first page:
            section.PageSetup.DifferentFirstPage = true;
            // Add content for first page odd (or header/footer)
            string strText = "100 Example Road . Suite 100 . Springfield, ST 00000 . 555-0100 . Fax 555-0101 . ";
            // The first-page footer is three runs in one paragraph: a contact line and a web
            // address at 8 points, then a name at 7 points. The first two runs share a line. The
            // newline at the end of the second run starts a new line for the third.
            IWTextRange txtRange1 = paragraph.AppendText(strText);
            txtRange1.CharacterFormat.FontName = FONT_NAME;
            txtRange1.CharacterFormat.Bold = false;
            txtRange1.CharacterFormat.FontSize = 8.0f;

            strText = "www.tower-engineering.example\n";
            txtRange1 = paragraph.AppendText(strText);
            txtRange1.CharacterFormat.FontName = FONT_NAME;
            txtRange1.CharacterFormat.Bold = false;
            txtRange1.CharacterFormat.FontSize = 8.0f;
            // Only the web address run is colored. Color is a property of each run, so the runs
            // before and after it keep the default text color.
            txtRange1.CharacterFormat.TextColor = Color.Blue;

            strText = "Example Structural Engineers LLC";
            txtRange1 = paragraph.AppendText(strText);
            txtRange1.CharacterFormat.FontName = FONT_NAME;
            txtRange1.CharacterFormat.Bold = false;
            txtRange1.CharacterFormat.FontSize = 7.0f;

            // Alignment and the thick top border belong to the paragraph, not the runs. They
            // therefore apply to both footer lines and draw one rule above the whole footer block.
            paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Center;
            paragraph.ParagraphFormat.Borders.Top.BorderType = Syncfusion.DocIO.DLS.BorderStyle.Thick;
            // Add paragraph to first page footer
            section.HeadersFooters.FirstPageFooter.Paragraphs.Add(paragraph);
            #endregion

            #region "Footer Even/Odd Pages"
            //-------------------------------------------------------------------------
            // Footer Even/Odd Pages
            //-------------------------------------------------------------------------
            // Add content for even page (or header/footer)
            paragraph = section.AddParagraph();
            // A DATE field shows the date as of its last field update, not a stored value. It can
            // therefore differ from the report date printed from strDate in the address table.
            IWField fieldDateFooter = paragraph.AppendField("n_date", FieldType.FieldDate);
            fieldDateFooter.CharacterFormat.FontName = FONT_NAME;
            fieldDateFooter.CharacterFormat.FontSize = 8.0f;

            // Add a new tab stop for right text alignment of the page number
            paragraph.ParagraphFormat.Tabs.AddTab(511.2f, TabJustification.Right, TabLeader.NoLeader);
            // The tab jumps to the right-aligned stop at 511.2 points. The "Page X of Y" text
            // after it ends at the right margin while the date stays at the left margin.
            paragraph.AppendText("\t");

            strText = "Page ";
            // Each run gets the font and 8-point size explicitly. A run does not take its settings
            // from the run before it, so a new run without these lines would use the document's
            // default formatting.
            IWTextRange txtrangePage1 = paragraph.AppendText(strText);
            txtrangePage1.CharacterFormat.FontName = FONT_NAME;
            txtrangePage1.CharacterFormat.FontSize = 8.0f;
            // Add page number field "n_page" to footer
            IWField pageFooter = paragraph.AppendField("n_page", FieldType.FieldPage);
            // The PAGE field prints the current page number. With DifferentFirstPage on, this
            // footer does not appear on page one, so the first number it shows is 2.
            pageFooter.CharacterFormat.FontName = FONT_NAME;
            pageFooter.CharacterFormat.FontSize = 8.0f;
            // Write string
            strText = " of ";
            // Example on page 3 of a four-page report: the date at the left, then "Page 3 of 4"
            // ending at the right margin.
            IWTextRange txtrangeOf1 = paragraph.AppendText(strText);
            txtrangeOf1.CharacterFormat.FontName = FONT_NAME;
            txtrangeOf1.CharacterFormat.FontSize = 8.0f;
            // Add page count field "total_pages" to footer
            IWField pageCountFooter = paragraph.AppendField("total_pages", FieldType.FieldNumPages);
            // NUMPAGES counts every page, including the first page that carries the other footer,
            // so the total matches the page count of the whole file.
            pageCountFooter.CharacterFormat.FontName = FONT_NAME;
            pageCountFooter.CharacterFormat.FontSize = 8.0f;
            paragraph.ParagraphFormat.Borders.Top.BorderType = Syncfusion.DocIO.DLS.BorderStyle.Thick;
            // Footer serves the pages after the first. Without DifferentFirstPage it would also
            // appear on page one in place of the contact block.
            section.HeadersFooters.Footer.Paragraphs.Add(paragraph);
            #endregion

            #region "Header Even/Odd Pages"
            //-------------------------------------------------------------------------
            // Header Even/Odd Pages
            //-------------------------------------------------------------------------
            paragraph = section.AddParagraph();
            // Add content for even page (or header/footer)
            String strHeader = doc_data.strSiteTowerHeight + " Ft. ";
            // The word Modified depends on bHasPreviousModificationDesign. The same flag adds
            // "Modified" to the site data line and "modified" to the summary paragraph, so all
            // three places agree.
            if (doc_data.bHasPreviousModificationDesign) {
                strHeader += "Modified ";
            }
            strHeader += doc_data.strSiteTowerType + " - Structural Evaluation";
            // Example: height 150, the flag set and type Monopole give "150 Ft. Modified Monopole
            // - Structural Evaluation" at the left of the header on every page after the first.
            IWTextRange txtRange3 = paragraph.AppendText(strHeader);
            txtRange3.CharacterFormat.FontName = FONT_NAME;
            txtRange3.CharacterFormat.FontSize = 8.0f;
            // Add a new tab stop for right text alignment
            paragraph.ParagraphFormat.Tabs.AddTab(511.2f, TabJustification.Right, TabLeader.NoLeader);
            // This uses the same 511.2-point tab stop as the footer, so the site ID text after the
            // tab ends flush with the right margin on the same line as the tower description.
            paragraph.AppendText("\t");
            // Continue writing to header/footer
            strHeader = "VALDARIX USID: " + doc_data.strSiteUSID;
            // The second run is a fixed label followed by strSiteUSID, the same value printed
            // first in the site block of the report table.
            IWTextRange txtRange4 = paragraph.AppendText(strHeader);
            txtRange4.CharacterFormat.FontName = FONT_NAME;
            txtRange4.CharacterFormat.FontSize = 8.0f;

            // A bottom border on the header paragraph draws the rule under the header line. It
            // mirrors the top border that separates the footers from the body.
            paragraph.ParagraphFormat.Borders.Bottom.BorderType = Syncfusion.DocIO.DLS.BorderStyle.Thick;
            // Add paragraph to header
            section.HeadersFooters.Header.Paragraphs.Add(paragraph);
            #endregion

            #region "Document Body"
            //-------------------------------------------------------------------------
            // Document Body
            //-------------------------------------------------------------------------
            {
            // A second, empty paragraph goes into the header after the ruled line. It adds blank
            // space between that rule and the body text on each page that shows this header.
            paragraph = section.AddParagraph();
            // Add empty paragraph to header
            section.HeadersFooters.Header.Paragraphs.Add(paragraph);
            // Both logos are anchored to this first body paragraph of the cover page. They float
            // behind text, so their places come from the offsets set below, not from text flow.
            paragraph = section.AddParagraph();

            // An empty path means no client logo: the block is skipped and no error is shown. A
            // non-empty path must pass the file check, otherwise the whole report is abandoned
            // before any file is written.
            if (doc_data.strClientLogoPath.Length > 0) {
                #region "Client Logo"
                //-------------------------------------------------------------------------
                // Client logo
                //-------------------------------------------------------------------------
                bool bClientLogoExists           = false;
                string strFileName               = doc_data.strClientLogoPath;
                FileInfo oClientLogoFile         = new FileInfo(strFileName);
                FileCheck cClientLogoFileCheck   = new FileCheck();
                // The check runs before the image is read. The Bitmap constructor below therefore
                // only ever sees a path that passed doesFileExist.
                if (cClientLogoFileCheck.doesFileExist(oClientLogoFile)) {
                    // Client logo file exists
                    bClientLogoExists = true;
                }
                else {
                    // MessageBox.Show blocks until the user presses OK. Only then is the document
                    // closed and 0 returned. Nothing has been saved yet, so an abandoned report
                    // leaves no output file.
                    MessageBox.Show("The client logo file was not found. The Report will not be generated.",
                                    "BELSADEX Report generation error",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);
                    // Close the document
                    document.Close();
                    return 0;
                }
                // This block runs only with the flag set, because the else branch above returns.
                if (bClientLogoExists) {
                    // Append and format the image
                    Bitmap oClientLogoBitmap = new Bitmap(doc_data.strClientLogoPath);
                    // The picture joins the logo paragraph here. All of its size, position and
                    // wrapping are set after this call, on the returned picture object.
                    IWPicture picture1 = paragraph.AppendPicture(oClientLogoBitmap);
                    // The picture keeps its own copy of the image, so the file is released here.
                    oClientLogoBitmap.Dispose();
                    // HeightScale and WidthScale are percentages of the image's own size. Keeping
                    // them equal keeps the aspect ratio, so the logo shows at 58% of its native
                    // width and height.
                    picture1.HeightScale = 58.0f;
                    picture1.WidthScale = 58.0f;
                    picture1.HorizontalAlignment = ShapeHorizontalAlignment.None;
                    // With HorizontalAlignment set to None, HorizontalPosition acts as an explicit
                    // offset. At 0 points the client logo sits at the left edge of its anchor
                    // area.
                    picture1.HorizontalPosition = 0.0f;
                    // The negative offset lifts the logo 10 points above its anchor paragraph,
                    // into the space just under the header.
                    picture1.VerticalPosition = (0.0f - 10.0f);
                    // Behind lets the following paragraphs and the address table flow over the
                    // logo area without being pushed down by the picture.
                    picture1.TextWrappingStyle = TextWrappingStyle.Behind;
                    picture1.VerticalAlignment = ShapeVerticalAlignment.None;
                }
                #endregion
            }

            // The rule is the same as for the client logo: an empty path skips this logo, and a
            // missing file abandons the report. If the client logo check already failed, execution
            // never gets here, so at most one error box appears.
            if (doc_data.strBELSADEXLogoPath.Length > 0) {
                #region "BELSADEX Logo"
                //-------------------------------------------------------------------------
                // BELSADEX logo
                //-------------------------------------------------------------------------
                bool bBELSADEXLogoExists              = false;
                string strFileNameBELSADEXLogo        = doc_data.strBELSADEXLogoPath;
                FileInfo oBELSADEXLogoFile            = new FileInfo(strFileNameBELSADEXLogo);
                FileCheck cBELSADEXLogoFileCheck      = new FileCheck();
                // This check runs after the client logo, if any, has already been added. A failure
                // here still discards that work, because the document is closed unsaved.
                if (cBELSADEXLogoFileCheck.doesFileExist(oBELSADEXLogoFile)) {
                    // BELSADEX logo file exists
                    bBELSADEXLogoExists = true;
                }
                else {
                    MessageBox.Show("The BELSADEX logo file was not found. The Report will not be generated.",
                                    "BELSADEX Report generation error",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);
                    // Close the document
                    document.Close();
                    // Closing discards the client logo already placed in the paragraph, along with
                    // the headers, footers and everything else built so far.
                    return 0;
                }
                if (bBELSADEXLogoExists) {
                    // Append and format the image
                    Bitmap oBELSADEXLogoBitmap = new Bitmap(doc_data.strBELSADEXLogoPath);
                    IWPicture picture1 = paragraph.AppendPicture(oBELSADEXLogoBitmap);
                    oBELSADEXLogoBitmap.Dispose();
                    // At 16% this image is scaled far more than the client logo. It shares the
                    // same anchor paragraph, but the two are placed independently by their own
                    // offsets.
                    picture1.HeightScale = 16.0f;
                    picture1.WidthScale = 16.0f;
                    picture1.HorizontalAlignment = ShapeHorizontalAlignment.None;
                    // At 360 points from the left of the anchor area, this logo sits in the right
                    // part of the 511.2-point text width, opposite the client logo at 0.
                    picture1.HorizontalPosition = 360.0f;
                    // Lifted 17 points above the anchor, against 10 points for the client logo.
                    picture1.VerticalPosition = (0.0f - 17.0f);
                    picture1.TextWrappingStyle = TextWrappingStyle.Behind;
                    picture1.VerticalAlignment = ShapeVerticalAlignment.None;
                }
                #endregion
            }

            // A new paragraph holding two line breaks leaves vertical room below the logo
            // paragraph. Pictures placed behind text take up no line space of their own.
            paragraph = section.AddParagraph();
            paragraph.AppendText("\n\n");

            IWTable table = section.AddTable();
            // ResetCells builds the table at 8 rows by 2 columns up front. Every row index used
            // below, 0 to 7, has to stay inside that size.
            table.ResetCells(8, 2);
            // No borders
            table.TableFormat.Borders.BorderType = BorderStyle.None;

            // The left column holds the client block and the right column the sender's contact
            // block: company and manager name, two address lines, phone numbers, then the right
            // column alone with email, a blank row, the job number and the report date.
            WTableRow tableRow1 = table.Rows[0];
            paragraph = tableRow1.Cells[0].AddParagraph();
            strText = doc_data.strClientCompany;
            IWTextRange txtRange11 = paragraph.AppendText(strText);
            paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Left;
            txtRange11.CharacterFormat.FontName = FONT_NAME;
            txtRange11.CharacterFormat.Bold = false;
            txtRange11.CharacterFormat.FontSize = 10.0f;
            // Set width
            tableRow1.Cells[0].Width = 365.0f;

            // Left cells are 365 points wide and right cells 165, 530 in total. The same pair of
            // widths is set on every row so the column edges line up.
            paragraph = tableRow1.Cells[1].AddParagraph();
            strText = doc_data.strBELSADEXProjectManagerName;
            IWTextRange txtRange12 = paragraph.AppendText(strText);
            paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Left;
            txtRange12.CharacterFormat.FontName = FONT_NAME;
            txtRange12.CharacterFormat.Bold = false;
            txtRange12.CharacterFormat.FontSize = 10.0f;
            // Set width
            tableRow1.Cells[1].Width = 165.0f;

            // Row 2 pairs the client's first address line with the manager's first address line.
            // An empty string prints as a blank cell; it does not remove the row.
            WTableRow tableRow2 = table.Rows[1];
            paragraph = tableRow2.Cells[0].AddParagraph();
            strText = doc_data.strClientAddressLine1;
            IWTextRange txtRange21 = paragraph.AppendText(strText);
            paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Left;
            txtRange21.CharacterFormat.FontName = FONT_NAME;
            txtRange21.CharacterFormat.Bold = false;
            txtRange21.CharacterFormat.FontSize = 10.0f;
            // Set width
            tableRow2.Cells[0].Width = 365.0f;

            paragraph = tableRow2.Cells[1].AddParagraph();
            strText = doc_data.strBELSADEXProjectManagerAddressLine1;
            IWTextRange txtRange22 = paragraph.AppendText(strText);
            paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Left;
            txtRange22.CharacterFormat.FontName = FONT_NAME;
            txtRange22.CharacterFormat.Bold = false;
            txtRange22.CharacterFormat.FontSize = 10.0f;
            // Set width
            tableRow2.Cells[1].Width = 165.0f;

            // Second address lines. Like every cell here, the row prints whether or not its text
            // is empty, so this table always has eight rows.
            WTableRow tableRow3 = table.Rows[2];
            paragraph = tableRow3.Cells[0].AddParagraph();
            strText = doc_data.strClientAddressLine2;
            IWTextRange txtRange31 = paragraph.AppendText(strText);
            paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Left;
            txtRange31.CharacterFormat.FontName = FONT_NAME;
            txtRange31.CharacterFormat.Bold = false;
            txtRange31.CharacterFormat.FontSize = 10.0f;
            // Set width
            tableRow3.Cells[0].Width = 365.0f;

            paragraph = tableRow3.Cells[1].AddParagraph();
            strText = doc_data.strBELSADEXProjectManagerAddressLine2;
            IWTextRange txtRange32 = paragraph.AppendText(strText);
            paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Left;
            txtRange32.CharacterFormat.FontName = FONT_NAME;
            txtRange32.CharacterFormat.Bold = false;
            txtRange32.CharacterFormat.FontSize = 10.0f;
            // Set width
            tableRow3.Cells[1].Width = 165.0f;

            // Phone numbers close the client block. From here on the left column carries only
            // empty text, so the right column's remaining lines stand on their own.
            WTableRow tableRow4 = table.Rows[3];
            paragraph = tableRow4.Cells[0].AddParagraph();
            strText = doc_data.strClientPhone;
            IWTextRange txtRange41 = paragraph.AppendText(strText);
            paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Left;
            txtRange41.CharacterFormat.FontName = FONT_NAME;
            txtRange41.CharacterFormat.Bold = false;
            txtRange41.CharacterFormat.FontSize = 10.0f;
            // Set width
            tableRow4.Cells[0].Width = 365.0f;

            paragraph = tableRow4.Cells[1].AddParagraph();
            strText = doc_data.strBELSADEXProjectManagerPhone;
            IWTextRange txtRange42 = paragraph.AppendText(strText);
            paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Left;
            txtRange42.CharacterFormat.FontName = FONT_NAME;
            txtRange42.CharacterFormat.Bold = false;
            txtRange42.CharacterFormat.FontSize = 10.0f;
            // Set width
            tableRow4.Cells[1].Width = 165.0f;

            // The left cell gets an empty run with the same formatting as every other cell, so
            // this row is laid out like the rows above.
            WTableRow tableRow5 = table.Rows[4];
            paragraph = tableRow5.Cells[0].AddParagraph();
            strText = "";
            IWTextRange txtRange51 = paragraph.AppendText(strText);
            paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Left;
            txtRange51.CharacterFormat.FontName = FONT_NAME;
            txtRange51.CharacterFormat.Bold = false;
            txtRange51.CharacterFormat.FontSize = 10.0f;
            // Set width
            tableRow5.Cells[0].Width = 365.0f;

            paragraph = tableRow5.Cells[1].AddParagraph();
            strText = doc_data.strBELSADEXProjectManagerEmail;
            IWTextRange txtRange52 = paragraph.AppendText(strText);
            paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Left;
            txtRange52.CharacterFormat.FontName = FONT_NAME;
            txtRange52.CharacterFormat.Bold = false;
            txtRange52.CharacterFormat.FontSize = 10.0f;
            // Set width
            tableRow5.Cells[1].Width = 165.0f;

            // Row 6 is blank on both sides and acts as a spacer before the job number.
            WTableRow tableRow6 = table.Rows[5];
            paragraph = tableRow6.Cells[0].AddParagraph();
            strText = "";
            IWTextRange txtRange61 = paragraph.AppendText(strText);
            paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Left;
            txtRange61.CharacterFormat.FontName = FONT_NAME;
            txtRange61.CharacterFormat.Bold = false;
            txtRange61.CharacterFormat.FontSize = 10.0f;
            // Set width
            tableRow6.Cells[0].Width = 365.0f;

            paragraph = tableRow6.Cells[1].AddParagraph();
            strText = "";
            IWTextRange txtRange62 = paragraph.AppendText(strText);
            paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Left;
            txtRange62.CharacterFormat.FontName = FONT_NAME;
            txtRange62.CharacterFormat.Bold = false;
            txtRange62.CharacterFormat.FontSize = 10.0f;
            // Set width
            tableRow6.Cells[1].Width = 165.0f;

            // Row 7 has a blank left cell. The right cell holds the job number, the only bold text
            // in this table.
            WTableRow tableRow7 = table.Rows[6];
            paragraph = tableRow7.Cells[0].AddParagraph();
            strText = "";
            IWTextRange txtRange71 = paragraph.AppendText(strText);
            paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Left;
            txtRange71.CharacterFormat.FontName = FONT_NAME;
            txtRange71.CharacterFormat.Bold = false;
            txtRange71.CharacterFormat.FontSize = 10.0f;
            // Set width
            tableRow7.Cells[0].Width = 365.0f;

            paragraph = tableRow7.Cells[1].AddParagraph();
            // Printed bold as "BELSADEX# " followed by the job number.
            String strBELSADEXNumber = "BELSADEX# " + doc_data.strBELSADEXNumber;
            strText = strBELSADEXNumber;
            // Example: a job number of 12345 prints as the fixed prefix followed by 12345. An
            // empty job number still prints the prefix by itself.
            IWTextRange txtRange72 = paragraph.AppendText(strText);
            paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Left;
            txtRange72.CharacterFormat.FontName = FONT_NAME;
            txtRange72.CharacterFormat.Bold = true;
            txtRange72.CharacterFormat.FontSize = 10.0f;
            // Set width
            tableRow7.Cells[1].Width = 165.0f;

            // Row 8 ends the table with strDate on the right, used as given. Nothing here formats
            // or checks the date text.
            WTableRow tableRow8 = table.Rows[7];
            paragraph = tableRow8.Cells[0].AddParagraph();
            strText = "";
            IWTextRange txtRange81 = paragraph.AppendText(strText);
            paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Left;
            txtRange81.CharacterFormat.FontName = FONT_NAME;
            txtRange81.CharacterFormat.Bold = false;
            txtRange81.CharacterFormat.FontSize = 10.0f;
            // Set width
            tableRow8.Cells[0].Width = 365.0f;

            paragraph = tableRow8.Cells[1].AddParagraph();
            strText = doc_data.strDate;
            IWTextRange txtRange82 = paragraph.AppendText(strText);
            paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Left;
            txtRange82.CharacterFormat.FontName = FONT_NAME;
            txtRange82.CharacterFormat.Bold = false;
            txtRange82.CharacterFormat.FontSize = 10.0f;
            // Set width
            tableRow8.Cells[1].Width = 165.0f;

            // A paragraph after the address table separates it from the report table added next.
            paragraph = section.AddParagraph();
            paragraph.AppendText("");
            }
            #endregion

            #region "Report Table"
            //-------------------------------------------------------------------------
            // Report Table
            //-------------------------------------------------------------------------
            {
            IWTable table2 = section.AddTable();
            // Seven rows by three columns. Rows 0, 2, 4 and 6 carry content. Rows 1, 3 and 5 only
            // get widths and stay empty, acting as spacers between the title, the site block, the
            // criteria block and the site data block.
            table2.ResetCells(7, 3);
            // No borders
            table2.TableFormat.Borders.BorderType = BorderStyle.None;

            // Example: analysis type Rigorous and report type Rev 1 give "RIGOROUS STRUCTURAL
            // ANALYSIS REPORT REV 1" after ToUpper. An empty analysis type leaves a leading space
            // before the fixed words.
            String strHeaderText = doc_data.strAnalysisType + " STRUCTURAL ANALYSIS REPORT " + doc_data.strReportType;
            strHeaderText = strHeaderText.ToUpper();
            WTableRow table2Row1 = table2.Rows[0];
            paragraph = table2Row1.Cells[0].AddParagraph();
            strText = strHeaderText;
            IWTextRange txtRange10 = paragraph.AppendText(strText);
            paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Center;
            txtRange10.CharacterFormat.FontName = FONT_NAME;
            txtRange10.CharacterFormat.Bold = true;
            txtRange10.CharacterFormat.FontSize = 10.0f;
            // Set width
            table2Row1.Cells[0].Width = 126.0f;
            table2Row1.Cells[1].Width = 98.0f;
            table2Row1.Cells[2].Width = 306.0f;

            // Merging the three cells of row 0 lets the centered title span the full 530 points
            // instead of fitting inside the 126-point first column. The title paragraph sits in
            // cell 0, the Start cell, so it becomes the merged cell's content.
            table2Row1.Cells[0].CellFormat.HorizontalMerge = CellMerge.Start;
            table2Row1.Cells[1].CellFormat.HorizontalMerge = CellMerge.Continue;
            table2Row1.Cells[2].CellFormat.HorizontalMerge = CellMerge.Continue;

            // A spacer row. Its cells get no paragraph, only the same three widths as the rows
            // around it, so the column edges stay straight.
            WTableRow table2Row2 = table2.Rows[1];
            // Set width
            table2Row2.Cells[0].Width = 126.0f;
            table2Row2.Cells[1].Width = 98.0f;
            table2Row2.Cells[2].Width = 306.0f;

            // Row 2 is the site block: a bold label, a column of field names and a column of
            // values, all bold and in the same blue so the block reads as one unit.
            WTableRow table2Row3 = table2.Rows[2];
            paragraph = table2Row3.Cells[0].AddParagraph();
            strText = "VALDARIX DESIGNATION:";
            IWTextRange txtRange30 = paragraph.AppendText(strText);
            paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Left;
            txtRange30.CharacterFormat.FontName = FONT_NAME;
            txtRange30.CharacterFormat.Bold = true;
            txtRange30.CharacterFormat.FontSize = 10.0f;
            txtRange30.CharacterFormat.TextColor = Color.DodgerBlue;
            // Set width
            table2Row3.Cells[0].Width = 126.0f;

            paragraph = table2Row3.Cells[1].AddParagraph();
            // Field names go into one text run, one name per line. Line order here must match the
            // value order in strSiteInfo below, or labels and values drift out of step.
            strText = "Site USID:\nSite FA:\n";
            // The client number line appears only when strSiteClientNo is non-empty. The value
            // column below uses the identical test, so both columns gain or lose the line
            // together. Example: with a client number each column has five lines, without it four.
            if (doc_data.strSiteClientNo.Length > 0) {
                strText += "Client #:\n";
            }
            strText += "Site Name:\nVALDARIX Project:";
            IWTextRange txtRange31 = paragraph.AppendText(strText);
            paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Left;
            txtRange31.CharacterFormat.FontName = FONT_NAME;
            txtRange31.CharacterFormat.Bold = true;
            txtRange31.CharacterFormat.FontSize = 10.0f;
            txtRange31.CharacterFormat.TextColor = Color.DodgerBlue;
            // Set width
            table2Row3.Cells[1].Width = 98.0f;

            // Values are joined in the same order as the labels: USID, FA, optional client number,
            // site name, project name. The string ends without a newline, like the labels text, so
            // both columns end on the same line.
            String strSiteInfo = doc_data.strSiteUSID + "\n" + doc_data.strSiteFA + "\n";
            if (doc_data.strSiteClientNo.Length > 0) {
                strSiteInfo += doc_data.strSiteClientNo + "\n";
            }
            strSiteInfo += doc_data.strSiteName + "\n" + doc_data.strSiterraProjectName;
            paragraph = table2Row3.Cells[2].AddParagraph();
            strText = strSiteInfo;
            IWTextRange txtRange32 = paragraph.AppendText(strText);
            paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Left;
            txtRange32.CharacterFormat.FontName = FONT_NAME;
            txtRange32.CharacterFormat.Bold = true;
            txtRange32.CharacterFormat.FontSize = 10.0f;
            txtRange32.CharacterFormat.TextColor = Color.DodgerBlue;
            // Set width
            table2Row3.Cells[2].Width = 306.0f;

            // Spacer row between the site block and the criteria block.
            WTableRow table2Row4 = table2.Rows[3];
            // Set width
            table2Row4.Cells[0].Width = 126.0f;
            table2Row4.Cells[1].Width = 98.0f;
            table2Row4.Cells[2].Width = 306.0f;

            // Row 4 holds the analysis criteria. Unlike the site block, these cells are bold but
            // keep the default text color.
            WTableRow table2Row5 = table2.Rows[4];
            paragraph = table2Row5.Cells[0].AddParagraph();
            strText = "ANALYSIS CRITERIA:";
            IWTextRange txtRange40 = paragraph.AppendText(strText);
            paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Left;
            txtRange40.CharacterFormat.FontName = FONT_NAME;
            txtRange40.CharacterFormat.Bold = true;
            txtRange40.CharacterFormat.FontSize = 10.0f;
            // Set width
            table2Row5.Cells[0].Width = 126.0f;

            paragraph = table2Row5.Cells[1].AddParagraph();
            strText = "Codes:";
            IWTextRange txtRange41 = paragraph.AppendText(strText);
            paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Left;
            txtRange41.CharacterFormat.FontName = FONT_NAME;
            txtRange41.CharacterFormat.Bold = true;
            txtRange41.CharacterFormat.FontSize = 10.0f;
            // Set width
            table2Row5.Cells[1].Width = 98.0f;

            // Three criteria lines are built separately and then joined with newlines: the code
            // references, the wind load without ice and the wind load with ice. Example: no-ice
            // speed 120, method M, ice speed 50 and thickness 1 give "120-mph M with 0" ice" and
            // "50-mph M with 1" ice".
            String strCode = doc_data.strTIACode + " & " + doc_data.strIBCandStateReference;
            // The no-ice line always prints a literal 0 inches. The ice thickness field only feeds
            // the iced line.
            String strNoIceWindSpeed = doc_data.strWindSpeedNoIce + "-mph " + doc_data.strWindSpeedMethod + " with 0\" ice";
            String strIceWindSpeed = doc_data.strWindSpeedIce + "-mph " + doc_data.strWindSpeedMethod + " with " + doc_data.strIceThickness + "\" ice";
            String strCodeCriteria = strCode + "\n" + strNoIceWindSpeed + "\n" + strIceWindSpeed;
            paragraph = table2Row5.Cells[2].AddParagraph();
            strText = strCodeCriteria;
            IWTextRange txtRange42 = paragraph.AppendText(strText);
            paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Left;
            txtRange42.CharacterFormat.FontName = FONT_NAME;
            txtRange42.CharacterFormat.Bold = true;
            txtRange42.CharacterFormat.FontSize = 10.0f;
            // Set width
            table2Row5.Cells[2].Width = 306.0f;

            // Spacer row before the site data row.
            WTableRow table2Row6 = table2.Rows[5];
            // Set width
            table2Row6.Cells[0].Width = 126.0f;
            table2Row6.Cells[1].Width = 98.0f;
            table2Row6.Cells[2].Width = 306.0f;

            // Row 6 has the label on the left, an empty bold middle cell, and four lines of site
            // data on the right.
            WTableRow table2Row7 = table2.Rows[6];
            paragraph = table2Row7.Cells[0].AddParagraph();
            strText = "SITE DATA:";
            IWTextRange txtRange50 = paragraph.AppendText(strText);
            paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Left;
            txtRange50.CharacterFormat.FontName = FONT_NAME;
            txtRange50.CharacterFormat.Bold = true;
            txtRange50.CharacterFormat.FontSize = 10.0f;
            // Set width
            table2Row7.Cells[0].Width = 126.0f;

            // An empty run keeps the middle column formatted like its neighbors, even though it
            // shows nothing.
            paragraph = table2Row7.Cells[1].AddParagraph();
            strText = "";
            IWTextRange txtRange51 = paragraph.AppendText(strText);
            paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Left;
            txtRange51.CharacterFormat.FontName = FONT_NAME;
            txtRange51.CharacterFormat.Bold = true;
            txtRange51.CharacterFormat.FontSize = 10.0f;
            // Set width
            table2Row7.Cells[1].Width = 98.0f;

            // First site line: street, city, state and zip, then the county with the word County
            // added. Example with placeholder parts S, C, ST, Z, K: "S, C, ST Z, K County".
            String strSiteLongLat = doc_data.strSiteStreetAddress + ", " + doc_data.strSiteCity + ", " + doc_data.strSiteState + " " + doc_data.strSiteZip + ", " + doc_data.strSiteCounty + " County";
            // Degrees, minutes and seconds print as given. The hemisphere letters N and W are
            // fixed text, not derived from the data. Example: latitude parts 35, 10 and 20.5 print
            // "Latitude 35° 10' 20.5" N".
            String strSiteLatLongLine = "Latitude " + doc_data.strSiteLatitudeDeg + "° " + doc_data.strSiteLatitudeMin + "' " + doc_data.strSiteLatitudeSec + "\" N, Longitude " + doc_data.strSiteLongitudeDeg + "° " + doc_data.strSiteLongitudeMin + "' " + doc_data.strSiteLongitudeSec + "\" W";
            String strMarketLine = "Market: " + doc_data.strSiteMarket;
            // Example: height 150, the previous-modification flag set, manufacturer X and type Y
            // give "150' Modified X Y". The apostrophe marks feet here, where the page header
            // writes "Ft.".
            String strTowerType = doc_data.strSiteTowerHeight + "' ";
            if (doc_data.bHasPreviousModificationDesign) {
                strTowerType += "Modified ";
            }
            strTowerType += doc_data.strSiteTowerManufacturer + " " + doc_data.strSiteTowerType;
            // The four lines go into one run in the right column, so they share the bold format
            // set below.
            String strSiteData = strSiteLongLat + "\n" + strSiteLatLongLine + "\n" + strMarketLine + "\n" + strTowerType;
            paragraph = table2Row7.Cells[2].AddParagraph();
            strText = strSiteData;
            IWTextRange txtRange52 = paragraph.AppendText(strText);
            paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Left;
            txtRange52.CharacterFormat.FontName = FONT_NAME;
            txtRange52.CharacterFormat.Bold = true;
            txtRange52.CharacterFormat.FontSize = 10.0f;
            // Set width
            table2Row7.Cells[2].Width = 306.0f;

            paragraph = section.AddParagraph();
            // Salutation line: title, first name and last name, then a comma. An empty name part
            // leaves a doubled space rather than being skipped.
            strText = doc_data.strClientTitle + " " + 
                      doc_data.strClientFirstName + " " +
                      doc_data.strClientLastName + ",";
            IWTextRange txtRange53 = paragraph.AppendText(strText);
            txtRange53.CharacterFormat.FontName = FONT_NAME;
            txtRange53.CharacterFormat.FontSize = 10.0f;

            // Two AddParagraph calls in a row. The first paragraph stays empty as a blank line,
            // and the second receives the text.
            paragraph = section.AddParagraph();
            paragraph = section.AddParagraph();
            // The opening paragraph repeats the analysis type and report type used in the title,
            // in their original case here rather than upper case.
            strText = "BELSADEX is pleased to submit this " + 
                        doc_data.strAnalysisType + 
                        " Structural Analysis Report " + 
                        doc_data.strReportType + 
                        " to determine the structural integrity of the aforementioned tower.  The purpose of the analysis is to determine the suitability of the tower with the existing and proposed loading configuration detailed in the analysis report.";
            IWTextRange txtRange54 = paragraph.AppendText(strText);
            txtRange54.CharacterFormat.FontName = FONT_NAME;
            txtRange54.CharacterFormat.FontSize = 10.0f;
            paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Justify;

            paragraph = section.AddParagraph();
            paragraph = section.AddParagraph();
            // A bold heading for the short results table that follows. It uses the same
            // blank-line-then-text pattern as the paragraph above.
            strText = "Analysis Results";
            IWTextRange txtRange55 = paragraph.AppendText(strText);
            txtRange55.CharacterFormat.FontName = FONT_NAME;
            txtRange55.CharacterFormat.FontSize = 10.0f;
            txtRange55.CharacterFormat.Bold = true;

            paragraph = section.AddParagraph();
            // An empty paragraph between the heading and the results table.
            paragraph.AppendText("");

            IWTable table3 = section.AddTable();
            // There are always two rows, tower stress and foundation ratio. bModelHasDishes adds
            // two more for twist and sway. The same flag guards the filling of rows 2 and 3 below,
            // so the row count and the rows written always agree.
            Int32 totalRows = 2;
            if (doc_data.bModelHasDishes) {
                totalRows = 4;
            }
            table3.ResetCells(totalRows, 3);
            // No borders
            table3.TableFormat.Borders.BorderType = BorderStyle.None;

            WTableRow table3Row1 = table3.Rows[0];
            paragraph = table3Row1.Cells[0].AddParagraph();
            strText = "Tower Stress Level with Proposed Equipment:";
            IWTextRange txtRange60 = paragraph.AppendText(strText);
            paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Left;
            txtRange60.CharacterFormat.FontName = FONT_NAME;
            txtRange60.CharacterFormat.Bold = false;
            txtRange60.CharacterFormat.FontSize = 10.0f;
            // Set width
            table3Row1.Cells[0].Width = 250.0f;

            paragraph = table3Row1.Cells[1].AddParagraph();
            string strStressValue;
            // The stress level is text with a percent sign added. Nothing is parsed, so a value
            // such as 87.3 prints as 87.3%.
            strStressValue = doc_data.strStressLevelPercent + "%";
            strText = strStressValue;
            IWTextRange txtRange61 = paragraph.AppendText(strText);
            paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Left;
            txtRange61.CharacterFormat.FontName = FONT_NAME;
            txtRange61.CharacterFormat.Bold = false;
            txtRange61.CharacterFormat.FontSize = 10.0f;
            // Set width
            table3Row1.Cells[1].Width = 65.0f;

            paragraph = table3Row1.Cells[2].AddParagraph();
            // The verdict text prints as given beside the percentage, in regular weight. Unlike
            // the summary table, a Fail here is not shown in bold.
            strText = doc_data.strStressLevelPassFail;
            IWTextRange txtRange62 = paragraph.AppendText(strText);
            paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Left;
            txtRange62.CharacterFormat.FontName = FONT_NAME;
            txtRange62.CharacterFormat.Bold = false;
            txtRange62.CharacterFormat.FontSize = 10.0f;
            // Set width
            table3Row1.Cells[2].Width = 215.0f;

            WTableRow table3Row2 = table3.Rows[1];
            paragraph = table3Row2.Cells[0].AddParagraph();
            strText = "Foundation Ratio with Proposed Equipment:";
            IWTextRange txtRange70 = paragraph.AppendText(strText);
            paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Left;
            txtRange70.CharacterFormat.FontName = FONT_NAME;
            txtRange70.CharacterFormat.Bold = false;
            txtRange70.CharacterFormat.FontSize = 10.0f;
            // Set width
            table3Row2.Cells[0].Width = 250.0f;

            paragraph = table3Row2.Cells[1].AddParagraph();
            // The foundation ratio takes one value from three families of fields, with later
            // families overriding earlier ones: SST first, then GT if any GT field is set, then MP
            // if set. Example: SST 55 and MP 70 both filled prints 70%.
            string strRatioValue = "";
            if (doc_data.strSSTCapacityFoundation.Length > 0) {
                strRatioValue = doc_data.strSSTCapacityFoundation;
            }
            // In the GT family, either of two fields being set is enough to enter this block. The
            // larger of the tower base value and the guy anchor value wins.
            if (doc_data.strGTCapacityFoundation.Length > 0 || doc_data.strGTCapacityGuyAnchFoundation.Length > 0) {
                double dTowerFoundation = 0.0;
                double dGuyAnchorFoundation = 0.0;
                if (doc_data.strGTCapacityFoundation.Length > 0) {
                    dTowerFoundation = Convert.ToDouble(doc_data.strGTCapacityFoundation);
                }
                if (doc_data.strGTCapacityGuyAnchFoundation.Length > 0) {
                    dGuyAnchorFoundation = Convert.ToDouble(doc_data.strGTCapacityGuyAnchFoundation);
                }
                // The larger number wins, but the original text is printed, not the parsed double,
                // so the text keeps its own formatting. A tie picks the guy anchor text. Example:
                // tower 45.2 and guy 60.1 give 60.1. Tower 30 and guy empty give 30, because the
                // empty one counted as 0.
                if (dTowerFoundation > dGuyAnchorFoundation) {
                    strRatioValue = doc_data.strGTCapacityFoundation;
                }
                else {
                    strRatioValue = doc_data.strGTCapacityGuyAnchFoundation;
                }
            }
            // A non-empty MP value overrides whatever was chosen above, so when several families
            // are filled the MP value is shown.
            if (doc_data.strMPCapacityFoundation.Length > 0) {
                strRatioValue = doc_data.strMPCapacityFoundation;
            }
            // If no family is filled, strRatioValue stays empty and the cell shows only a percent
            // sign.
            strStressValue = strRatioValue + "%";
            strText = strStressValue;
            IWTextRange txtRange71 = paragraph.AppendText(strText);
            paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Left;
            txtRange71.CharacterFormat.FontName = FONT_NAME;
            txtRange71.CharacterFormat.Bold = false;
            txtRange71.CharacterFormat.FontSize = 10.0f;
            // Set width
            table3Row2.Cells[1].Width = 65.0f;

            paragraph = table3Row2.Cells[2].AddParagraph();
            string strRatioPassFail = "";
            // The verdict follows the same family order as the value: SST first, then GT, with MP
            // overriding. Within the GT family the value and the verdict are chosen by separate
            // rules. Example: tower 40 Pass and guy 60 Pass show 60% from the guy anchor with Pass
            // from the tower base.
            if (doc_data.strSSTCapacityFoundationPassFail.Length > 0) {
                strRatioPassFail = doc_data.strSSTCapacityFoundationPassFail;
            }
            if (doc_data.strGTCapacityFoundationPassFail.Length > 0 || doc_data.strGTCapacityGuyAnchFoundationPassFail.Length > 0) {
                // For a guyed tower the tower base result is used, unless it is empty or the guy
                // anchor result is exactly "Fail". That way a failing guy anchor is never hidden. The
                // comparison is case-sensitive.
                strRatioPassFail = doc_data.strGTCapacityFoundationPassFail;
                if (doc_data.strGTCapacityGuyAnchFoundationPassFail == "Fail" || strRatioPassFail.Length == 0) {
                    strRatioPassFail = doc_data.strGTCapacityGuyAnchFoundationPassFail;
                }
            }
            // As with the value, a non-empty MP verdict replaces any earlier choice.
            if (doc_data.strMPCapacityFoundationPassFail.Length > 0) {
                strRatioPassFail = doc_data.strMPCapacityFoundationPassFail;
            }
            strText = strRatioPassFail;
            IWTextRange txtRange72 = paragraph.AppendText(strText);
            paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Left;
            txtRange72.CharacterFormat.FontName = FONT_NAME;
            txtRange72.CharacterFormat.Bold = false;
            txtRange72.CharacterFormat.FontSize = 10.0f;
            // Set width
            table3Row2.Cells[2].Width = 215.0f;

            // These two rows exist only when bModelHasDishes is set, which matches totalRows = 4
            // above. Without the flag the table has only rows 0 and 1, and indexes 2 and 3 are
            // never touched.
            if (doc_data.bModelHasDishes) {
                WTableRow table3Row3 = table3.Rows[2];
                paragraph = table3Row3.Cells[0].AddParagraph();
                strText = "Twist:";
                IWTextRange txtRange80 = paragraph.AppendText(strText);
                paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Left;
                txtRange80.CharacterFormat.FontName = FONT_NAME;
                txtRange80.CharacterFormat.Bold = false;
                txtRange80.CharacterFormat.FontSize = 10.0f;
                // Set width
                table3Row3.Cells[0].Width = 250.0f;

                paragraph = table3Row3.Cells[1].AddParagraph();
                // Twist and sway are printed in degrees by appending the degree sign to the given
                // text. Example: a twist of 0.12 prints as 0.12°.
                strStressValue = doc_data.strTwist + "°";
                strText = strStressValue;
                IWTextRange txtRange81 = paragraph.AppendText(strText);
                paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Left;
                txtRange81.CharacterFormat.FontName = FONT_NAME;
                txtRange81.CharacterFormat.Bold = false;
                txtRange81.CharacterFormat.FontSize = 10.0f;
                // Set width
                table3Row3.Cells[1].Width = 65.0f;

                // The third cell of the twist and sway rows gets an empty run with no formatting,
                // so these rows show no verdict.
                paragraph = table3Row3.Cells[2].AddParagraph();
                strText = "";
                IWTextRange txtRange82 = paragraph.AppendText(strText);
                // Set width
                table3Row3.Cells[2].Width = 215.0f;

                WTableRow table3Row4 = table3.Rows[3];
                paragraph = table3Row4.Cells[0].AddParagraph();
                strText = "Sway:";
                IWTextRange txtRange90 = paragraph.AppendText(strText);
                paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Left;
                txtRange90.CharacterFormat.FontName = FONT_NAME;
                txtRange90.CharacterFormat.Bold = false;
                txtRange90.CharacterFormat.FontSize = 10.0f;
                // Set width
                table3Row4.Cells[0].Width = 250.0f;

                paragraph = table3Row4.Cells[1].AddParagraph();
                // Sway follows the same pattern as twist and reuses strStressValue as scratch
                // text.
                strStressValue = doc_data.strSway + "°";
                strText = strStressValue;
                IWTextRange txtRange91 = paragraph.AppendText(strText);
                paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Left;
                txtRange91.CharacterFormat.FontName = FONT_NAME;
                txtRange91.CharacterFormat.Bold = false;
                txtRange91.CharacterFormat.FontSize = 10.0f;
                // Set width
                table3Row4.Cells[1].Width = 65.0f;

                paragraph = table3Row4.Cells[2].AddParagraph();
                strText = "";
                IWTextRange txtRange92 = paragraph.AppendText(strText);
                // Set width
                table3Row4.Cells[2].Width = 215.0f;
            }

            // A paragraph after the results table separates it from whatever comes next: the
            // modification note or the summary paragraph.
            paragraph = section.AddParagraph();
            }
            #endregion

            #region "Modification Design Note"
            //-------------------------------------------------------------------------
            // Modification Design Note
            //-------------------------------------------------------------------------
            if (doc_data.bHasModificationDesign) {
                // Printed only when bHasModificationDesign is set: a justified note naming the
                // designer, project number and date of the modification drawings. The same flag
                // later adds strProposedModificationDesignNote on the summary page.
                paragraph = section.AddParagraph();
                String strModDesNote = "Note:  In order for this analysis results to be valid for the proposed, existing, and reserved loading in Appendix A the modifications referenced in the design drawings by " + 
                                        doc_data.strModDesDesignBy + 
                                        " (Project #: " +
                                        doc_data.strModDesProjectNo +
                                        ", dated " +
                                        doc_data.strModDesDated +
                                        ") must be installed.\n";
                IWTextRange txtRange91 = paragraph.AppendText(strModDesNote);
                txtRange91.CharacterFormat.FontName = FONT_NAME;
                txtRange91.CharacterFormat.FontSize = 10.0f;
                paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Justify;
            }
            #endregion

            #region "Summary Paragraph"
            //-------------------------------------------------------------------------
            // Summary Paragraph
            //-------------------------------------------------------------------------
            paragraph = section.AddParagraph();
            // The closing paragraph always prints and names strClientCompany again. The trailing
            // newline adds space before the signature block.
            String strSummaryNote = "We at BELSADEX appreciate the opportunity of providing our continuing professional services to you and " + doc_data.strClientCompany + 
                                    ".  If you have any questions or need further assistance on this or any other projects please do not hesitate to call.\n";
            IWTextRange txtRangeSummary = paragraph.AppendText(strSummaryNote);
            txtRangeSummary.CharacterFormat.FontName = FONT_NAME;
            txtRangeSummary.CharacterFormat.FontSize = 10.0f;
            paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Justify;
            #endregion

            #region "Engineer info and signature"
            //-------------------------------------------------------------------------
            // Engineer info and signature
            //-------------------------------------------------------------------------
            // Respectfully submitted
            paragraph = section.AddParagraph();
            // The signature block is one paragraph: the closing phrase, four line breaks that
            // leave room for the signature image, then the engineer's name and license lines.
            IWTextRange txtRangeSubmitted = paragraph.AppendText("Respectfully submitted,");
            txtRangeSubmitted.CharacterFormat.FontName = FONT_NAME;
            txtRangeSubmitted.CharacterFormat.FontSize = 10.0f;
            // The four breaks leave blank lines between the closing and the engineer's name. The
            // signature and stamp below are pulled up into this space by negative vertical
            // offsets.
            paragraph.AppendText("\n\n\n\n");
            // Engineer info
            String strEngInfo = doc_data.strEngFirstName + " " + doc_data.strEngLastName + ", " + doc_data.strEngLicType + 
                                "\n" + doc_data.strEngState + " #: " + doc_data.strEngLicNumber;
            // Example: first name A, last name B, license type PE, state ST and number 123 give "A
            // B, PE" and, on the next line, "ST #: 123".
            IWTextRange txtRangeEngInfo = paragraph.AppendText(strEngInfo);
            txtRangeEngInfo.CharacterFormat.FontName = FONT_NAME;
            txtRangeEngInfo.CharacterFormat.FontSize = 10.0f;
            // Keep holds the paragraph's lines on one page. KeepFollow keeps it on the same page
            // as the next paragraph, the one holding the signature and stamp, so a page break
            // cannot separate the name block from the images.
            paragraph.ParagraphFormat.Keep = true;
            paragraph.ParagraphFormat.KeepFollow = true;
            // Engineer signature
            paragraph = section.AddParagraph();
            // The signature and stamp share the paragraph created just above. It holds no text,
            // only the floating pictures. An empty signature path skips the image without an
            // error.
            if (doc_data.strEngSignaturePath.Length > 0) {
                bool bSignatureExists     = false;
                string strSignaturePath   = doc_data.strEngSignaturePath;
                FileInfo oSignatureFile   = new FileInfo(strSignaturePath);
                FileCheck cSignatureCheck = new FileCheck();
                // Unlike the logo checks, this one runs after the whole cover letter is built. A
                // missing signature file still discards all of it.
                if (cSignatureCheck.doesFileExist(oSignatureFile)) {
                    // Signature file exists
                    bSignatureExists = true;
                }
                else {
                    MessageBox.Show("The engineer's signature file was not found. The Report will not be generated.",
                                    "BELSADEX Report generation error",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);
                    // Close the document
                    document.Close();
                    // Returning here also skips the stamp check. When both files are missing, only
                    // the signature message appears.
                    return 0;
                }
                if (bSignatureExists) {
                    // Append and format the image
                    Bitmap oSignatureBitmap = new Bitmap(doc_data.strEngSignaturePath);
                    IWPicture picture2 = paragraph.AppendPicture(oSignatureBitmap);
                    oSignatureBitmap.Dispose();
                    // The signature uses the same 58% scale as the client logo.
                    picture2.HeightScale = 58.0f;
                    picture2.WidthScale  = 58.0f;
                    picture2.HorizontalAlignment       = ShapeHorizontalAlignment.None;
                    picture2.HorizontalPosition        = 0.0f;
                    // Measured from this empty paragraph, −70 moves the signature 70 points up,
                    // toward the blank lines left by the four line breaks above the engineer's
                    // name.
                    picture2.VerticalPosition          = (0.0f - 70.0f);
                    picture2.TextWrappingStyle         = TextWrappingStyle.Behind;
                    picture2.VerticalAlignment         = ShapeVerticalAlignment.None;
                    // With the origin set to the paragraph, the offsets are relative to the anchor
                    // paragraph. The image therefore moves with the signature block when text
                    // earlier in the letter grows or shrinks.
                    picture2.VerticalOrigin            = VerticalOrigin.Paragraph;
                }
            }
            #endregion

            #region "Engineer Stamp"
            //-------------------------------------------------------------------------
            // Engineer Stamp
            //-------------------------------------------------------------------------
            if (doc_data.strEngStampPath.Length > 0) {
                // The stamp anchors to the same paragraph as the signature, because no new
                // paragraph is created in between. An empty path means no stamp and no error; a
                // missing file abandons the report.
                bool bStampExists               = false;
                string strStampPath             = doc_data.strEngStampPath;
                FileInfo oStampFile             = new FileInfo(strStampPath);
                FileCheck cStampCheck           = new FileCheck();
                if (cStampCheck.doesFileExist(oStampFile)) {
                    bStampExists = true;
                }
                else {
                    MessageBox.Show("The engineer's stamp file was not found. The Report will not be generated.",
                                    "BELSADEX Report generation error",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);
                    // Close the document
                    document.Close();
                    // Reached after all cover content and possibly the signature have been added.
                    // Close discards all of it unsaved.
                    return 0;
                }
                if (bStampExists) {
                    Bitmap oStampBitmap = new Bitmap(doc_data.strEngStampPath);
                    // The bitmap is disposed right after the picture is added, in the same order
                    // as the signature and logos.
                    IWPicture picture2 = paragraph.AppendPicture(oStampBitmap);
                    oStampBitmap.Dispose();

                    // The stamp is drawn at 80% scale, larger than the 58% signature.
                    picture2.HeightScale               = 80.0f;
                    picture2.WidthScale                = 80.0f;
                    picture2.HorizontalAlignment       = ShapeHorizontalAlignment.None;
                    // At 130 points right of the anchor and 90 points up, the stamp sits beside
                    // the signature, which is at 0 and −70, and a little higher.
                    picture2.HorizontalPosition        = 130.0f;
                    picture2.VerticalPosition          = (0.0f - 90.0f);
                    picture2.TextWrappingStyle         = TextWrappingStyle.Behind;
                    picture2.VerticalAlignment         = ShapeVerticalAlignment.None;
                    picture2.VerticalOrigin            = VerticalOrigin.Paragraph;
                }
            }
            #endregion

            #region "Page Break"
            //-------------------------------------------------------------------------
            // Page Break
            //-------------------------------------------------------------------------
            paragraph = section.AddParagraph();
            // PageBreakAfter on an empty paragraph forces what follows onto a new page. The
            // summary therefore starts a fresh page however long the cover letter runs.
            paragraph.ParagraphFormat.PageBreakAfter = true;
            #endregion

            #region "Analysis Results on Second Page"
            //-------------------------------------------------------------------------
            // Analysis Results on Second Page
            //-------------------------------------------------------------------------
            paragraph = section.AddParagraph();
            // The bold heading opens the summary page. Its trailing newline adds a blank line
            // below.
            IWTextRange txtRange01 = paragraph.AppendText("SUMMARY & RESULTS\n");
            txtRange01.CharacterFormat.FontName = FONT_NAME;
            txtRange01.CharacterFormat.Bold = true;
            txtRange01.CharacterFormat.FontSize = 10.0f;

            paragraph = section.AddParagraph();
            // Example: with the previous-modification flag set the sentence reads "the existing
            // modified structure"; without it, "the existing structure".
            string strPara1 = "The purpose of this analysis was to verify whether the existing ";
            if (doc_data.bHasPreviousModificationDesign) {
                strPara1 += "modified ";
            }
            // The carrier, client company and client name fields are spliced in as given, with the
            // company appearing twice in this sentence.
            strPara1 += "structure is capable of carrying the proposed loading configuration as specified by " +
                        doc_data.strSiteCarrier + " to " + doc_data.strClientCompany + ".  This report was commissioned by " +
                        doc_data.strClientTitle + " " + 
                        doc_data.strClientFirstName + " " +
                        doc_data.strClientLastName + " of " +
                        doc_data.strClientCompany + ".\n";
            IWTextRange txtRange02 = paragraph.AppendText(strPara1);
            txtRange02.CharacterFormat.FontName = FONT_NAME;
            txtRange02.CharacterFormat.Bold = false;
            txtRange02.CharacterFormat.FontSize = 10.0f;
            paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Justify;

            // The seismic note is optional. An empty string skips the paragraph entirely instead
            // of printing a blank line.
            if (doc_data.strSeismicNote.Length > 0) {
                paragraph = section.AddParagraph();
                IWTextRange txtRange03 = paragraph.AppendText(doc_data.strSeismicNote + "\n");
                txtRange03.CharacterFormat.FontName = FONT_NAME;
                txtRange03.CharacterFormat.Bold = false;
                txtRange03.CharacterFormat.FontSize = 10.0f;
                paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Justify;
            }

            // Printed when bHasPreviousModificationDesign is set, using the note text as given.
            // The flag alone decides, so with an empty note the paragraph holds just a line break.
            if (doc_data.bHasPreviousModificationDesign) {
                paragraph = section.AddParagraph();
                IWTextRange txtRange04 = paragraph.AppendText(doc_data.strPreviousModificationDesignNote + "\n");
                txtRange04.CharacterFormat.FontName = FONT_NAME;
                txtRange04.CharacterFormat.Bold = false;
                txtRange04.CharacterFormat.FontSize = 10.0f;
                paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Justify;
            }

            // Same rule for the proposed modification note, driven by bHasModificationDesign, the
            // flag that also adds the note on the cover page.
            if (doc_data.bHasModificationDesign) {
                paragraph = section.AddParagraph();
                IWTextRange txtRange05 = paragraph.AppendText(doc_data.strProposedModificationDesignNote + "\n");
                txtRange05.CharacterFormat.FontName = FONT_NAME;
                txtRange05.CharacterFormat.Bold = false;
                txtRange05.CharacterFormat.FontSize = 10.0f;
                paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Justify;
            }

            paragraph = section.AddParagraph();
            // The coax route note always prints, and it is the only bold body paragraph in this
            // part of the page.
            IWTextRange txtRange06 = paragraph.AppendText(doc_data.strProposedCoaxRouteNote + "\n");
            txtRange06.CharacterFormat.FontName = FONT_NAME;
            txtRange06.CharacterFormat.Bold = true;
            txtRange06.CharacterFormat.FontSize = 10.0f;
            paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Justify;

            paragraph = section.AddParagraph();
            paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Center;
            // Center alignment is set before the text is added. Paragraph formatting applies to
            // the whole paragraph either way, so the order does not change the result.
            IWTextRange txtRange07 = paragraph.AppendText("TOWER SUMMARY AND RESULTS\n");
            txtRange07.CharacterFormat.FontName = FONT_NAME;
            txtRange07.CharacterFormat.Bold = true;
            txtRange07.CharacterFormat.FontSize = 10.0f;

            #region "Member Rows to Print"
            // Find rows to print
            bool[] bMemberRowToPrint = new bool[20];
            // Slot i stands for strMemberDesignation_(i+1). Every slot starts false, and the
            // checks below set only the members that will print.
            for (int i = 0; i < 20; i++) {
                bMemberRowToPrint[i] = false;
            }
            // iNumMemberRows counts the set flags and sizes the table. The fill code takes one row
            // per set flag through iRowCounter, so the two numbers stay equal.
            Int32 iNumMemberRows = 0;
            // Only the designation decides whether a member prints; its capacity and verdict are
            // not checked. A member with a name and no capacity prints a row whose capacity cell
            // holds a lone percent sign.
            if (doc_data.strMemberDesignation_1.Length > 0) {
                // Do not skip the first row
                bMemberRowToPrint[0] = true;
                iNumMemberRows += 1;
            }
            if (doc_data.strMemberDesignation_2.Length > 0) {
                // Do not skip second row
                bMemberRowToPrint[1] = true;
                iNumMemberRows += 1;
            }
            if (doc_data.strMemberDesignation_3.Length > 0) {
                // Do not skip third row
                bMemberRowToPrint[2] = true;
                iNumMemberRows += 1;
            }
            if (doc_data.strMemberDesignation_4.Length > 0) {
                // Do not skip fourth row
                bMemberRowToPrint[3] = true;
                iNumMemberRows += 1;
            }
            if (doc_data.strMemberDesignation_5.Length > 0) {
                // Do not skip fifth row
                bMemberRowToPrint[4] = true;
                iNumMemberRows += 1;
            }
            if (doc_data.strMemberDesignation_6.Length > 0) {
                // Do not skip sixth row
                bMemberRowToPrint[5] = true;
                iNumMemberRows += 1;
            }
            if (doc_data.strMemberDesignation_7.Length > 0) {
                // Do not skip seventh row
                bMemberRowToPrint[6] = true;
                iNumMemberRows += 1;
            }
            if (doc_data.strMemberDesignation_8.Length > 0) {
                // Do not skip 8th row
                bMemberRowToPrint[7] = true;
                iNumMemberRows += 1;
            }
            if (doc_data.strMemberDesignation_9.Length > 0) {
                // Do not skip 9th row
                bMemberRowToPrint[8] = true;
                iNumMemberRows += 1;
            }
            // Gaps are allowed. Members 1, 2 and 10 filled with 3 to 9 empty give three rows, and
            // member 10 lands in table row 3, right after member 2.
            if (doc_data.strMemberDesignation_10.Length > 0) {
                // Do not skip 10th row
                bMemberRowToPrint[9] = true;
                iNumMemberRows += 1;
            }
            if (doc_data.strMemberDesignation_11.Length > 0) {
                // Do not skip 11th row
                bMemberRowToPrint[10] = true;
                iNumMemberRows += 1;
            }
            if (doc_data.strMemberDesignation_12.Length > 0) {
                // Do not skip 12nd row
                bMemberRowToPrint[11] = true;
                iNumMemberRows += 1;
            }
            if (doc_data.strMemberDesignation_13.Length > 0) {
                // Do not skip 13th row
                bMemberRowToPrint[12] = true;
                iNumMemberRows += 1;
            }
            if (doc_data.strMemberDesignation_14.Length > 0) {
                // Do not skip 14th row
                bMemberRowToPrint[13] = true;
                iNumMemberRows += 1;
            }
            if (doc_data.strMemberDesignation_15.Length > 0) {
                // Do not skip 15th row
                bMemberRowToPrint[14] = true;
                iNumMemberRows += 1;
            }
            if (doc_data.strMemberDesignation_16.Length > 0) {
                // Do not skip 16th row
                bMemberRowToPrint[15] = true;
                iNumMemberRows += 1;
            }
            if (doc_data.strMemberDesignation_17.Length > 0) {
                // Do not skip 17th row
                bMemberRowToPrint[16] = true;
                iNumMemberRows += 1;
            }
            if (doc_data.strMemberDesignation_18.Length > 0) {
                // Do not skip 18th row
                bMemberRowToPrint[17] = true;
                iNumMemberRows += 1;
            }
            if (doc_data.strMemberDesignation_19.Length > 0) {
                // Do not skip 19th row
                bMemberRowToPrint[18] = true;
                iNumMemberRows += 1;
            }
            // The flags stop at slot 19, so the table holds at most 20 member rows plus the
            // header.
            if (doc_data.strMemberDesignation_20.Length > 0) {
                // Do not skip 20th row
                bMemberRowToPrint[19] = true;
                iNumMemberRows += 1;
            }
            #endregion

            // The notes field and each capacity field add one row each; the +1 is the header row.
            // Example: 3 members, notes, SST anchor rods and SST foundation give 1 + 3 + 1 + 1 + 1
            // = 7 rows.
            Int32 totalRows2 = iNumMemberRows + 1;  // Header row plus number of valid table data rows
            // Add additional rows for notes, and foundations that exist
            if (doc_data.strTowerSummaryAndResultsNotes.Length > 0) {
                // extra row for the notes after the table
                totalRows2 += 1;
            }
            // Each test here must match exactly the test that later fills a row. Otherwise rows
            // are left blank, or iRowCounter runs past the end of the table.
            if (doc_data.strMPCapacityAnchRods.Length > 0) {
                totalRows2 += 1;
            }
            if (doc_data.strMPCapacityBasePlate.Length > 0) {
                totalRows2 += 1;
            }
            if (doc_data.strMPCapacityFlangePlates.Length > 0) {
                totalRows2 += 1;
            }
            if (doc_data.strMPCapacityFlangeBolts.Length > 0) {
                totalRows2 += 1;
            }
            // The SST anchor rod row is counted independently of the MP anchor rod row above. Both
            // are counted when both fields are set.
            if (doc_data.strSSTCapacityAnchRods.Length > 0) {
                totalRows2 += 1;
            }
            // The guy anchor foundation row is counted whenever its value is set, independently of
            // the tower base foundation row counted below.
            if (doc_data.strGTCapacityGuyAnchFoundation.Length > 0) {
                totalRows2 += 1;
            }
            // Each foundation value counts separately. An SST, a GT and an MP foundation all set
            // would add three rows.
            if (doc_data.strSSTCapacityFoundation.Length > 0) {
                totalRows2 += 1;
            }
            if (doc_data.strGTCapacityFoundation.Length > 0) {
                totalRows2 += 1;
            }
            if (doc_data.strMPCapacityFoundation.Length > 0) {
                totalRows2 += 1;
            }

            IWTable table4 = section.AddTable();
            // Three columns 130, 180 and 100 points wide, 410 in total. The table is centered, so
            // it does not span the full text width.
            table4.ResetCells(totalRows2, 3);
            // Borders
            table4.TableFormat.Borders.BorderType = Syncfusion.DocIO.DLS.BorderStyle.Single;
            // Center the table
            table4.TableFormat.HorizontalAlignment = RowAlignment.Center;
            // The outer line width is 2 points. Data rows later set their cell borders to 1 point
            // and put 2 points back on the left edge of the first cell and the right edge of the
            // last, keeping a heavy frame with light inner lines.
            table4.TableFormat.Borders.LineWidth = 2.0f;

            // iRowCounter is the next free row. Row 0 is the header, so data starts at 1, and each
            // printed row advances the counter by one after using it.
            Int32 iRowCounter = 1;
            // The header row is 24 points high, three times the 8 points given to data rows, and
            // shaded light gray through the row format rather than cell by cell.
            WTableRow table4Row1 = table4.Rows[0];
            // Set height
            table4Row1.Height = 24.0f;
            // Shade all the cells at once:
            table4Row1.RowFormat.BackColor = Color.LightGray;

            // The column headings are bold, centered horizontally and middled vertically in the
            // gray row.
            paragraph = table4Row1.Cells[0].AddParagraph();
            strText = "Member";
            IWTextRange txtRangeMember = paragraph.AppendText(strText);
            paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Center;
            txtRangeMember.CharacterFormat.FontName = FONT_NAME;
            txtRangeMember.CharacterFormat.Bold = true;
            txtRangeMember.CharacterFormat.FontSize = 10.0f;
            // Set width
            table4Row1.Cells[0].Width = 130.0f;
            table4Row1.Cells[0].CellFormat.VerticalAlignment = VerticalAlignment.Middle;
            // Header cells use 2-point borders on all sides, matching the table's outer frame.
            table4Row1.Cells[0].CellFormat.Borders.LineWidth = 2.0f;

            paragraph = table4Row1.Cells[1].AddParagraph();
            strText = "Capacity";
            IWTextRange txtRangeCapacity = paragraph.AppendText(strText);
            paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Center;
            txtRangeCapacity.CharacterFormat.FontName = FONT_NAME;
            txtRangeCapacity.CharacterFormat.Bold = true;
            txtRangeCapacity.CharacterFormat.FontSize = 10.0f;
            // Set width
            table4Row1.Cells[1].Width = 180.0f;
            table4Row1.Cells[1].CellFormat.VerticalAlignment = VerticalAlignment.Middle;
            table4Row1.Cells[1].CellFormat.Borders.LineWidth = 2.0f;

            paragraph = table4Row1.Cells[2].AddParagraph();
            strText = "Results";
            IWTextRange txtRangeResults = paragraph.AppendText(strText);
            paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Center;
            txtRangeResults.CharacterFormat.FontName = FONT_NAME;
            txtRangeResults.CharacterFormat.Bold = true;
            txtRangeResults.CharacterFormat.FontSize = 10.0f;
            // Set width
            table4Row1.Cells[2].Width = 100.0f;
            table4Row1.Cells[2].CellFormat.VerticalAlignment = VerticalAlignment.Middle;
            table4Row1.Cells[2].CellFormat.Borders.LineWidth = 2.0f;

            #region "Member Summary Rows"
            // Member 1, when printed, always takes row 1, since nothing has advanced iRowCounter
            // yet.
            if (bMemberRowToPrint[0]) {
                WTableRow table4Row2 = table4.Rows[iRowCounter++];
                // Set height
                table4Row2.Height = 8.0f;

                paragraph = table4Row2.Cells[0].AddParagraph();
                strText = doc_data.strMemberDesignation_1;
                IWTextRange txtRange40 = paragraph.AppendText(strText);
                paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Left;
                txtRange40.CharacterFormat.FontName = FONT_NAME;
                // This is an exact, case-sensitive match. "Fail" makes the row's three cells bold,
                // while "FAIL" or "fail" print in regular weight.
                if (doc_data.strMemberPassFail_1 == "Fail") {
                    txtRange40.CharacterFormat.Bold = true;
                }
                else {
                    txtRange40.CharacterFormat.Bold = false;
                }
                txtRange40.CharacterFormat.FontSize = 10.0f;
                // Set width
                table4Row2.Cells[0].Width = 130.0f;
                table4Row2.Cells[0].CellFormat.VerticalAlignment = VerticalAlignment.Middle;
                table4Row2.Cells[0].CellFormat.Borders.LineWidth = 1.0f;
                // Inner borders drop to 1 point, then the left edge is set back to 2 so the outer
                // frame stays heavy.
                table4Row2.Cells[0].CellFormat.Borders.Left.LineWidth = 2.0f;

                paragraph = table4Row2.Cells[1].AddParagraph();
                // The capacity is text with a percent sign added, so 95.2 prints as 95.2%. It is
                // centered, while the member name is left aligned.
                strText = doc_data.strMemberCapacity_1 + "%";
                IWTextRange txtRange41 = paragraph.AppendText(strText);
                paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Center;
                txtRange41.CharacterFormat.FontName = FONT_NAME;
                if (doc_data.strMemberPassFail_1 == "Fail") {
                    txtRange41.CharacterFormat.Bold = true;
                }
                else {
                    txtRange41.CharacterFormat.Bold = false;
                }
                txtRange41.CharacterFormat.FontSize = 10.0f;
                // Set width
                table4Row2.Cells[1].Width = 180.0f;
                table4Row2.Cells[1].CellFormat.VerticalAlignment = VerticalAlignment.Middle;
                table4Row2.Cells[1].CellFormat.Borders.LineWidth = 1.0f;

                paragraph = table4Row2.Cells[2].AddParagraph();
                strText = doc_data.strMemberPassFail_1;
                IWTextRange txtRange42 = paragraph.AppendText(strText);
                paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Center;
                txtRange42.CharacterFormat.FontName = FONT_NAME;
                if (doc_data.strMemberPassFail_1 == "Fail") {
                    txtRange42.CharacterFormat.Bold = true;
                }
                else {
                    txtRange42.CharacterFormat.Bold = false;
                }
                txtRange42.CharacterFormat.FontSize = 10.0f;
                // Set width
                table4Row2.Cells[2].Width = 100.0f;
                table4Row2.Cells[2].CellFormat.VerticalAlignment = VerticalAlignment.Middle;
                table4Row2.Cells[2].CellFormat.Borders.LineWidth = 1.0f;
                // The right edge of the last cell goes back to 2 points, the other side of the
                // heavy frame.
                table4Row2.Cells[2].CellFormat.Borders.Right.LineWidth = 2.0f;
            }

            // Member 2 lands in row 2 if member 1 printed, otherwise in row 1, since iRowCounter
            // only advances for rows actually written. Formatting and the Fail test copy member
            // 1's, using the _2 fields.
            if (bMemberRowToPrint[1]) {
                WTableRow table4Row3 = table4.Rows[iRowCounter++];
                // Set height
                table4Row3.Height = 8.0f;

                paragraph = table4Row3.Cells[0].AddParagraph();
                strText = doc_data.strMemberDesignation_2;
                IWTextRange txtRange50 = paragraph.AppendText(strText);
                paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Left;
                txtRange50.CharacterFormat.FontName = FONT_NAME;
                if (doc_data.strMemberPassFail_2 == "Fail") {
                    txtRange50.CharacterFormat.Bold = true;
                }
                else {
                    txtRange50.CharacterFormat.Bold = false;
                }
                txtRange50.CharacterFormat.FontSize = 10.0f;
                // Set width
                table4Row3.Cells[0].Width = 130.0f;
                table4Row3.Cells[0].CellFormat.VerticalAlignment = VerticalAlignment.Middle;
                table4Row3.Cells[0].CellFormat.Borders.LineWidth = 1.0f;
                table4Row3.Cells[0].CellFormat.Borders.Left.LineWidth = 2.0f;


                paragraph = table4Row3.Cells[1].AddParagraph();
                strText = doc_data.strMemberCapacity_2 + "%";
                IWTextRange txtRange51 = paragraph.AppendText(strText);
                paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Center;
                txtRange51.CharacterFormat.FontName = FONT_NAME;
                if (doc_data.strMemberPassFail_2 == "Fail") {
                    txtRange51.CharacterFormat.Bold = true;
                }
                else {
                    txtRange51.CharacterFormat.Bold = false;
                }
                txtRange51.CharacterFormat.FontSize = 10.0f;
                // Set width
                table4Row3.Cells[1].Width = 180.0f;
                table4Row3.Cells[1].CellFormat.VerticalAlignment = VerticalAlignment.Middle;
                table4Row3.Cells[1].CellFormat.Borders.LineWidth = 1.0f;

                paragraph = table4Row3.Cells[2].AddParagraph();
                strText = doc_data.strMemberPassFail_2;
                IWTextRange txtRange52 = paragraph.AppendText(strText);
                paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Center;
                txtRange52.CharacterFormat.FontName = FONT_NAME;
                if (doc_data.strMemberPassFail_2 == "Fail") {
                    txtRange52.CharacterFormat.Bold = true;
                }
                else {
                    txtRange52.CharacterFormat.Bold = false;
                }
                txtRange52.CharacterFormat.FontSize = 10.0f;
                // Set width
                table4Row3.Cells[2].Width = 100.0f;
                table4Row3.Cells[2].CellFormat.VerticalAlignment = VerticalAlignment.Middle;
                table4Row3.Cells[2].CellFormat.Borders.LineWidth = 1.0f;
                table4Row3.Cells[2].CellFormat.Borders.Right.LineWidth = 2.0f;
            }

            // Member 3's row index is 1 plus the number of earlier members printed. With only
            // member 2 filled before it, member 3 takes row 2.
            if (bMemberRowToPrint[2]) {
                WTableRow table4Row4 = table4.Rows[iRowCounter++];
                // Set height
                table4Row4.Height = 8.0f;

                paragraph = table4Row4.Cells[0].AddParagraph();
                strText = doc_data.strMemberDesignation_3;
                IWTextRange txtRange60 = paragraph.AppendText(strText);
                paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Left;
                txtRange60.CharacterFormat.FontName = FONT_NAME;
                if (doc_data.strMemberPassFail_3 == "Fail") {
                    txtRange60.CharacterFormat.Bold = true;
                }
                else {
                    txtRange60.CharacterFormat.Bold = false;
                }
                txtRange60.CharacterFormat.FontSize = 10.0f;
                // Set width
                table4Row4.Cells[0].Width = 130.0f;
                table4Row4.Cells[0].CellFormat.VerticalAlignment = VerticalAlignment.Middle;
                table4Row4.Cells[0].CellFormat.Borders.LineWidth = 1.0f;
                table4Row4.Cells[0].CellFormat.Borders.Left.LineWidth = 2.0f;

                paragraph = table4Row4.Cells[1].AddParagraph();
                strText = doc_data.strMemberCapacity_3 + "%";
                IWTextRange txtRange61 = paragraph.AppendText(strText);
                paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Center;
                txtRange61.CharacterFormat.FontName = FONT_NAME;
                if (doc_data.strMemberPassFail_3 == "Fail") {
                    txtRange61.CharacterFormat.Bold = true;
                }
                else {
                    txtRange61.CharacterFormat.Bold = false;
                }
                txtRange61.CharacterFormat.FontSize = 10.0f;
                // Set width
                table4Row4.Cells[1].Width = 180.0f;
                table4Row4.Cells[1].CellFormat.VerticalAlignment = VerticalAlignment.Middle;
                table4Row4.Cells[1].CellFormat.Borders.LineWidth = 1.0f;

                paragraph = table4Row4.Cells[2].AddParagraph();
                strText = doc_data.strMemberPassFail_3;
                IWTextRange txtRange62 = paragraph.AppendText(strText);
                paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Center;
                txtRange62.CharacterFormat.FontName = FONT_NAME;
                if (doc_data.strMemberPassFail_3 == "Fail") {
                    txtRange62.CharacterFormat.Bold = true;
                }
                else {
                    txtRange62.CharacterFormat.Bold = false;
                }
                txtRange62.CharacterFormat.FontSize = 10.0f;
                // Set width
                table4Row4.Cells[2].Width = 100.0f;
                table4Row4.Cells[2].CellFormat.VerticalAlignment = VerticalAlignment.Middle;
                table4Row4.Cells[2].CellFormat.Borders.LineWidth = 1.0f;
                table4Row4.Cells[2].CellFormat.Borders.Right.LineWidth = 2.0f;
            }

            // Example: with members 1 and 3 filled, member 4 takes row 3, directly under member 3,
            // with no empty row for the missing member 2.
            if (bMemberRowToPrint[3]) {
                WTableRow table4Row5 = table4.Rows[iRowCounter++];
                // Set height
                table4Row5.Height = 8.0f;

                paragraph = table4Row5.Cells[0].AddParagraph();
                strText = doc_data.strMemberDesignation_4;
                IWTextRange txtRange70 = paragraph.AppendText(strText);
                paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Left;
                txtRange70.CharacterFormat.FontName = FONT_NAME;
                if (doc_data.strMemberPassFail_4 == "Fail") {
                    txtRange70.CharacterFormat.Bold = true;
                }
                else {
                    txtRange70.CharacterFormat.Bold = false;
                }
                txtRange70.CharacterFormat.FontSize = 10.0f;
                // Set width
                table4Row5.Cells[0].Width = 130.0f;
                table4Row5.Cells[0].CellFormat.VerticalAlignment = VerticalAlignment.Middle;
                table4Row5.Cells[0].CellFormat.Borders.LineWidth = 1.0f;
                table4Row5.Cells[0].CellFormat.Borders.Left.LineWidth = 2.0f;

                paragraph = table4Row5.Cells[1].AddParagraph();
                strText = doc_data.strMemberCapacity_4 + "%";
                IWTextRange txtRange71 = paragraph.AppendText(strText);
                paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Center;
                txtRange71.CharacterFormat.FontName = FONT_NAME;
                if (doc_data.strMemberPassFail_4 == "Fail") {
                    txtRange71.CharacterFormat.Bold = true;
                }
                else {
                    txtRange71.CharacterFormat.Bold = false;
                }
                txtRange71.CharacterFormat.FontSize = 10.0f;
                // Set width
                table4Row5.Cells[1].Width = 180.0f;
                table4Row5.Cells[1].CellFormat.VerticalAlignment = VerticalAlignment.Middle;
                table4Row5.Cells[1].CellFormat.Borders.LineWidth = 1.0f;

                paragraph = table4Row5.Cells[2].AddParagraph();
                strText = doc_data.strMemberPassFail_4;
                IWTextRange txtRange72 = paragraph.AppendText(strText);
                paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Center;
                txtRange72.CharacterFormat.FontName = FONT_NAME;
                if (doc_data.strMemberPassFail_4 == "Fail") {
                    txtRange72.CharacterFormat.Bold = true;
                }
                else {
                    txtRange72.CharacterFormat.Bold = false;
                }
                txtRange72.CharacterFormat.FontSize = 10.0f;
                // Set width
                table4Row5.Cells[2].Width = 100.0f;
                table4Row5.Cells[2].CellFormat.VerticalAlignment = VerticalAlignment.Middle;
                table4Row5.Cells[2].CellFormat.Borders.LineWidth = 1.0f;
                table4Row5.Cells[2].CellFormat.Borders.Right.LineWidth = 2.0f;
            }

            // Bold for Fail is tested separately in each of the three cells, each time against
            // strMemberPassFail_5, so the name, capacity and verdict are always bold together or
            // not at all.
            if (bMemberRowToPrint[4]) {
                WTableRow table4Row6 = table4.Rows[iRowCounter++];
                // Set height
                table4Row6.Height = 8.0f;

                paragraph = table4Row6.Cells[0].AddParagraph();
                strText = doc_data.strMemberDesignation_5;
                IWTextRange txtRange80 = paragraph.AppendText(strText);
                paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Left;
                txtRange80.CharacterFormat.FontName = FONT_NAME;
                if (doc_data.strMemberPassFail_5 == "Fail") {
                    txtRange80.CharacterFormat.Bold = true;
                }
                else {
                    txtRange80.CharacterFormat.Bold = false;
                }
                txtRange80.CharacterFormat.FontSize = 10.0f;
                // Set width
                table4Row6.Cells[0].Width = 130.0f;
                table4Row6.Cells[0].CellFormat.VerticalAlignment = VerticalAlignment.Middle;
                table4Row6.Cells[0].CellFormat.Borders.LineWidth = 1.0f;
                table4Row6.Cells[0].CellFormat.Borders.Left.LineWidth = 2.0f;

                paragraph = table4Row6.Cells[1].AddParagraph();
                strText = doc_data.strMemberCapacity_5 + "%";
                IWTextRange txtRange81 = paragraph.AppendText(strText);
                paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Center;
                txtRange81.CharacterFormat.FontName = FONT_NAME;
                if (doc_data.strMemberPassFail_5 == "Fail") {
                    txtRange81.CharacterFormat.Bold = true;
                }
                else {
                    txtRange81.CharacterFormat.Bold = false;
                }
                txtRange81.CharacterFormat.FontSize = 10.0f;
                // Set width
                table4Row6.Cells[1].Width = 180.0f;
                table4Row6.Cells[1].CellFormat.VerticalAlignment = VerticalAlignment.Middle;
                table4Row6.Cells[1].CellFormat.Borders.LineWidth = 1.0f;

                paragraph = table4Row6.Cells[2].AddParagraph();
                strText = doc_data.strMemberPassFail_5;
                IWTextRange txtRange82 = paragraph.AppendText(strText);
                paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Center;
                txtRange82.CharacterFormat.FontName = FONT_NAME;
                if (doc_data.strMemberPassFail_5 == "Fail") {
                    txtRange82.CharacterFormat.Bold = true;
                }
                else {
                    txtRange82.CharacterFormat.Bold = false;
                }
                txtRange82.CharacterFormat.FontSize = 10.0f;
                // Set width
                table4Row6.Cells[2].Width = 100.0f;
                table4Row6.Cells[2].CellFormat.VerticalAlignment = VerticalAlignment.Middle;
                table4Row6.Cells[2].CellFormat.Borders.LineWidth = 1.0f;
                table4Row6.Cells[2].CellFormat.Borders.Right.LineWidth = 2.0f;
            }

            // Example: with members 1 to 6 all filled, member 6 takes row 6, since the header is
            // row 0.
            if (bMemberRowToPrint[5]) {
                WTableRow table4Row7 = table4.Rows[iRowCounter++];
                // Set height
                table4Row7.Height = 8.0f;

                paragraph = table4Row7.Cells[0].AddParagraph();
                strText = doc_data.strMemberDesignation_6;
                IWTextRange txtRange90 = paragraph.AppendText(strText);
                paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Left;
                txtRange90.CharacterFormat.FontName = FONT_NAME;
                if (doc_data.strMemberPassFail_6 == "Fail") {
                    txtRange90.CharacterFormat.Bold = true;
                }
                else {
                    txtRange90.CharacterFormat.Bold = false;
                }
                txtRange90.CharacterFormat.FontSize = 10.0f;
                // Set width
                table4Row7.Cells[0].Width = 130.0f;
                table4Row7.Cells[0].CellFormat.VerticalAlignment = VerticalAlignment.Middle;
                table4Row7.Cells[0].CellFormat.Borders.LineWidth = 1.0f;
                table4Row7.Cells[0].CellFormat.Borders.Left.LineWidth = 2.0f;

                paragraph = table4Row7.Cells[1].AddParagraph();
                strText = doc_data.strMemberCapacity_6 + "%";
                IWTextRange txtRange91 = paragraph.AppendText(strText);
                paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Center;
                txtRange91.CharacterFormat.FontName = FONT_NAME;
                if (doc_data.strMemberPassFail_6 == "Fail") {
                    txtRange91.CharacterFormat.Bold = true;
                }
                else {
                    txtRange91.CharacterFormat.Bold = false;
                }
                txtRange91.CharacterFormat.FontSize = 10.0f;
                // Set width
                table4Row7.Cells[1].Width = 180.0f;
                table4Row7.Cells[1].CellFormat.VerticalAlignment = VerticalAlignment.Middle;
                table4Row7.Cells[1].CellFormat.Borders.LineWidth = 1.0f;

                paragraph = table4Row7.Cells[2].AddParagraph();
                strText = doc_data.strMemberPassFail_6;
                IWTextRange txtRange92 = paragraph.AppendText(strText);
                paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Center;
                txtRange92.CharacterFormat.FontName = FONT_NAME;
                if (doc_data.strMemberPassFail_6 == "Fail") {
                    txtRange92.CharacterFormat.Bold = true;
                }
                else {
                    txtRange92.CharacterFormat.Bold = false;
                }
                txtRange92.CharacterFormat.FontSize = 10.0f;
                // Set width
                table4Row7.Cells[2].Width = 100.0f;
                table4Row7.Cells[2].CellFormat.VerticalAlignment = VerticalAlignment.Middle;
                table4Row7.Cells[2].CellFormat.Borders.LineWidth = 1.0f;
                table4Row7.Cells[2].CellFormat.Borders.Right.LineWidth = 2.0f;
            }

            // Member 7 follows the same layout: designation left aligned, capacity and verdict
            // centered, all vertically middled.
            if (bMemberRowToPrint[6]) {
                WTableRow table4Row8 = table4.Rows[iRowCounter++];
                // Set height
                table4Row8.Height = 8.0f;

                paragraph = table4Row8.Cells[0].AddParagraph();
                strText = doc_data.strMemberDesignation_7;
                IWTextRange txtRange100 = paragraph.AppendText(strText);
                paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Left;
                txtRange100.CharacterFormat.FontName = FONT_NAME;
                if (doc_data.strMemberPassFail_7 == "Fail") {
                    txtRange100.CharacterFormat.Bold = true;
                }
                else {
                    txtRange100.CharacterFormat.Bold = false;
                }
                txtRange100.CharacterFormat.FontSize = 10.0f;
                // Set width
                table4Row8.Cells[0].Width = 130.0f;
                table4Row8.Cells[0].CellFormat.VerticalAlignment = VerticalAlignment.Middle;
                table4Row8.Cells[0].CellFormat.Borders.LineWidth = 1.0f;
                table4Row8.Cells[0].CellFormat.Borders.Left.LineWidth = 2.0f;

                paragraph = table4Row8.Cells[1].AddParagraph();
                strText = doc_data.strMemberCapacity_7 + "%";
                IWTextRange txtRange101 = paragraph.AppendText(strText);
                paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Center;
                txtRange101.CharacterFormat.FontName = FONT_NAME;
                if (doc_data.strMemberPassFail_7 == "Fail") {
                    txtRange101.CharacterFormat.Bold = true;
                }
                else {
                    txtRange101.CharacterFormat.Bold = false;
                }
                txtRange101.CharacterFormat.FontSize = 10.0f;
                // Set width
                table4Row8.Cells[1].Width = 180.0f;
                table4Row8.Cells[1].CellFormat.VerticalAlignment = VerticalAlignment.Middle;
                table4Row8.Cells[1].CellFormat.Borders.LineWidth = 1.0f;

                paragraph = table4Row8.Cells[2].AddParagraph();
                strText = doc_data.strMemberPassFail_7;
                IWTextRange txtRange102 = paragraph.AppendText(strText);
                paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Center;
                txtRange102.CharacterFormat.FontName = FONT_NAME;
                if (doc_data.strMemberPassFail_7 == "Fail") {
                    txtRange102.CharacterFormat.Bold = true;
                }
                else {
                    txtRange102.CharacterFormat.Bold = false;
                }
                txtRange102.CharacterFormat.FontSize = 10.0f;
                // Set width
                table4Row8.Cells[2].Width = 100.0f;
                table4Row8.Cells[2].CellFormat.VerticalAlignment = VerticalAlignment.Middle;
                table4Row8.Cells[2].CellFormat.Borders.LineWidth = 1.0f;
                table4Row8.Cells[2].CellFormat.Borders.Right.LineWidth = 2.0f;
            }

            // Rows are used strictly in field order 1 to 20, so the printed order follows the
            // field numbers, not capacity or verdict.
            if (bMemberRowToPrint[7]) {
                WTableRow table4Row9 = table4.Rows[iRowCounter++];
                // Set height
                table4Row9.Height = 8.0f;

                paragraph = table4Row9.Cells[0].AddParagraph();
                strText = doc_data.strMemberDesignation_8;
                IWTextRange txtRange110 = paragraph.AppendText(strText);
                paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Left;
                txtRange110.CharacterFormat.FontName = FONT_NAME;
                if (doc_data.strMemberPassFail_8 == "Fail") {
                    txtRange110.CharacterFormat.Bold = true;
                }
                else {
                    txtRange110.CharacterFormat.Bold = false;
                }
                txtRange110.CharacterFormat.FontSize = 10.0f;
                // Set width
                table4Row9.Cells[0].Width = 130.0f;
                table4Row9.Cells[0].CellFormat.VerticalAlignment = VerticalAlignment.Middle;
                table4Row9.Cells[0].CellFormat.Borders.LineWidth = 1.0f;
                table4Row9.Cells[0].CellFormat.Borders.Left.LineWidth = 2.0f;

                paragraph = table4Row9.Cells[1].AddParagraph();
                strText = doc_data.strMemberCapacity_8 + "%";
                IWTextRange txtRange111 = paragraph.AppendText(strText);
                paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Center;
                txtRange111.CharacterFormat.FontName = FONT_NAME;
                if (doc_data.strMemberPassFail_8 == "Fail") {
                    txtRange111.CharacterFormat.Bold = true;
                }
                else {
                    txtRange111.CharacterFormat.Bold = false;
                }
                txtRange111.CharacterFormat.FontSize = 10.0f;
                // Set width
                table4Row9.Cells[1].Width = 180.0f;
                table4Row9.Cells[1].CellFormat.VerticalAlignment = VerticalAlignment.Middle;
                table4Row9.Cells[1].CellFormat.Borders.LineWidth = 1.0f;

                paragraph = table4Row9.Cells[2].AddParagraph();
                strText = doc_data.strMemberPassFail_8;
                IWTextRange txtRange112 = paragraph.AppendText(strText);
                paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Center;
                txtRange112.CharacterFormat.FontName = FONT_NAME;
                if (doc_data.strMemberPassFail_8 == "Fail") {
                    txtRange112.CharacterFormat.Bold = true;
                }
                else {
                    txtRange112.CharacterFormat.Bold = false;
                }
                txtRange112.CharacterFormat.FontSize = 10.0f;
                // Set width
                table4Row9.Cells[2].Width = 100.0f;
                table4Row9.Cells[2].CellFormat.VerticalAlignment = VerticalAlignment.Middle;
                table4Row9.Cells[2].CellFormat.Borders.LineWidth = 1.0f;
                table4Row9.Cells[2].CellFormat.Borders.Right.LineWidth = 2.0f;
            }

            // If every earlier member printed, member 9 sits in row 9. Each skipped earlier member
            // moves it up one row.
            if (bMemberRowToPrint[8]) {
                WTableRow table4Row10 = table4.Rows[iRowCounter++];
                // Set height
                table4Row10.Height = 8.0f;

                paragraph = table4Row10.Cells[0].AddParagraph();
                strText = doc_data.strMemberDesignation_9;
                IWTextRange txtRange120 = paragraph.AppendText(strText);
                paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Left;
                txtRange120.CharacterFormat.FontName = FONT_NAME;
                if (doc_data.strMemberPassFail_9 == "Fail") {
                    txtRange120.CharacterFormat.Bold = true;
                }
                else {
                    txtRange120.CharacterFormat.Bold = false;
                }
                txtRange120.CharacterFormat.FontSize = 10.0f;
                // Set width
                table4Row10.Cells[0].Width = 130.0f;
                table4Row10.Cells[0].CellFormat.VerticalAlignment = VerticalAlignment.Middle;
                table4Row10.Cells[0].CellFormat.Borders.LineWidth = 1.0f;
                table4Row10.Cells[0].CellFormat.Borders.Left.LineWidth = 2.0f;

                paragraph = table4Row10.Cells[1].AddParagraph();
                strText = doc_data.strMemberCapacity_9 + "%";
                IWTextRange txtRange121 = paragraph.AppendText(strText);
                paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Center;
                txtRange121.CharacterFormat.FontName = FONT_NAME;
                if (doc_data.strMemberPassFail_9 == "Fail") {
                    txtRange121.CharacterFormat.Bold = true;
                }
                else {
                    txtRange121.CharacterFormat.Bold = false;
                }
                txtRange121.CharacterFormat.FontSize = 10.0f;
                // Set width
                table4Row10.Cells[1].Width = 180.0f;
                table4Row10.Cells[1].CellFormat.VerticalAlignment = VerticalAlignment.Middle;
                table4Row10.Cells[1].CellFormat.Borders.LineWidth = 1.0f;

                paragraph = table4Row10.Cells[2].AddParagraph();
                strText = doc_data.strMemberPassFail_9;
                IWTextRange txtRange122 = paragraph.AppendText(strText);
                paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Center;
                txtRange122.CharacterFormat.FontName = FONT_NAME;
                if (doc_data.strMemberPassFail_9 == "Fail") {
                    txtRange122.CharacterFormat.Bold = true;
                }
                else {
                    txtRange122.CharacterFormat.Bold = false;
                }
                txtRange122.CharacterFormat.FontSize = 10.0f;
                // Set width
                table4Row10.Cells[2].Width = 100.0f;
                table4Row10.Cells[2].CellFormat.VerticalAlignment = VerticalAlignment.Middle;
                table4Row10.Cells[2].CellFormat.Borders.LineWidth = 1.0f;
                table4Row10.Cells[2].CellFormat.Borders.Right.LineWidth = 2.0f;
            }

            // Member 10's row index ranges from 1, with no earlier members, to 10, with all nine
            // earlier members printed.
            if (bMemberRowToPrint[9]) {
                WTableRow table4Row11 = table4.Rows[iRowCounter++];
                // Set height
                table4Row11.Height = 8.0f;

                paragraph = table4Row11.Cells[0].AddParagraph();
                strText = doc_data.strMemberDesignation_10;
                IWTextRange txtRange130 = paragraph.AppendText(strText);
                paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Left;
                txtRange130.CharacterFormat.FontName = FONT_NAME;
                if (doc_data.strMemberPassFail_10 == "Fail") {
                    txtRange130.CharacterFormat.Bold = true;
                }
                else {
                    txtRange130.CharacterFormat.Bold = false;
                }
                txtRange130.CharacterFormat.FontSize = 10.0f;
                // Set width
                table4Row11.Cells[0].Width = 130.0f;
                table4Row11.Cells[0].CellFormat.VerticalAlignment = VerticalAlignment.Middle;
                table4Row11.Cells[0].CellFormat.Borders.LineWidth = 1.0f;
                table4Row11.Cells[0].CellFormat.Borders.Left.LineWidth = 2.0f;

                paragraph = table4Row11.Cells[1].AddParagraph();
                strText = doc_data.strMemberCapacity_10 + "%";
                IWTextRange txtRange131 = paragraph.AppendText(strText);
                paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Center;
                txtRange131.CharacterFormat.FontName = FONT_NAME;
                if (doc_data.strMemberPassFail_10 == "Fail") {
                    txtRange131.CharacterFormat.Bold = true;
                }
                else {
                    txtRange131.CharacterFormat.Bold = false;
                }
                txtRange131.CharacterFormat.FontSize = 10.0f;
                // Set width
                table4Row11.Cells[1].Width = 180.0f;
                table4Row11.Cells[1].CellFormat.VerticalAlignment = VerticalAlignment.Middle;
                table4Row11.Cells[1].CellFormat.Borders.LineWidth = 1.0f;

                paragraph = table4Row11.Cells[2].AddParagraph();
                strText = doc_data.strMemberPassFail_10;
                IWTextRange txtRange132 = paragraph.AppendText(strText);
                paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Center;
                txtRange132.CharacterFormat.FontName = FONT_NAME;
                if (doc_data.strMemberPassFail_10 == "Fail") {
                    txtRange132.CharacterFormat.Bold = true;
                }
                else {
                    txtRange132.CharacterFormat.Bold = false;
                }
                txtRange132.CharacterFormat.FontSize = 10.0f;
                // Set width
                table4Row11.Cells[2].Width = 100.0f;
                table4Row11.Cells[2].CellFormat.VerticalAlignment = VerticalAlignment.Middle;
                table4Row11.Cells[2].CellFormat.Borders.LineWidth = 1.0f;
                table4Row11.Cells[2].CellFormat.Borders.Right.LineWidth = 2.0f;
            }

            // Any verdict other than an exact "Fail", including an empty one, prints the row in
            // regular weight. The verdict cell shows whatever text was given.
            if (bMemberRowToPrint[10]) {
                WTableRow table4Row12 = table4.Rows[iRowCounter++];
                // Set height
                table4Row12.Height = 8.0f;

                paragraph = table4Row12.Cells[0].AddParagraph();
                strText = doc_data.strMemberDesignation_11;
                IWTextRange txtRange140 = paragraph.AppendText(strText);
                paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Left;
                txtRange140.CharacterFormat.FontName = FONT_NAME;
                if (doc_data.strMemberPassFail_11 == "Fail") {
                    txtRange140.CharacterFormat.Bold = true;
                }
                else {
                    txtRange140.CharacterFormat.Bold = false;
                }
                txtRange140.CharacterFormat.FontSize = 10.0f;
                // Set width
                table4Row12.Cells[0].Width = 130.0f;
                table4Row12.Cells[0].CellFormat.VerticalAlignment = VerticalAlignment.Middle;
                table4Row12.Cells[0].CellFormat.Borders.LineWidth = 1.0f;
                table4Row12.Cells[0].CellFormat.Borders.Left.LineWidth = 2.0f;

                paragraph = table4Row12.Cells[1].AddParagraph();
                strText = doc_data.strMemberCapacity_11 + "%";
                IWTextRange txtRange141 = paragraph.AppendText(strText);
                paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Center;
                txtRange141.CharacterFormat.FontName = FONT_NAME;
                if (doc_data.strMemberPassFail_11 == "Fail") {
                    txtRange141.CharacterFormat.Bold = true;
                }
                else {
                    txtRange141.CharacterFormat.Bold = false;
                }
                txtRange141.CharacterFormat.FontSize = 10.0f;
                // Set width
                table4Row12.Cells[1].Width = 180.0f;
                table4Row12.Cells[1].CellFormat.VerticalAlignment = VerticalAlignment.Middle;
                table4Row12.Cells[1].CellFormat.Borders.LineWidth = 1.0f;

                paragraph = table4Row12.Cells[2].AddParagraph();
                strText = doc_data.strMemberPassFail_11;
                IWTextRange txtRange142 = paragraph.AppendText(strText);
                paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Center;
                txtRange142.CharacterFormat.FontName = FONT_NAME;
                if (doc_data.strMemberPassFail_11 == "Fail") {
                    txtRange142.CharacterFormat.Bold = true;
                }
                else {
                    txtRange142.CharacterFormat.Bold = false;
                }
                txtRange142.CharacterFormat.FontSize = 10.0f;
                // Set width
                table4Row12.Cells[2].Width = 100.0f;
                table4Row12.Cells[2].CellFormat.VerticalAlignment = VerticalAlignment.Middle;
                table4Row12.Cells[2].CellFormat.Borders.LineWidth = 1.0f;
                table4Row12.Cells[2].CellFormat.Borders.Right.LineWidth = 2.0f;
            }

            // With twelve members all filled, they take rows 1 to 12, and any capacity, foundation
            // or notes rows follow from row 13.
            if (bMemberRowToPrint[11]) {
                WTableRow table4Row13 = table4.Rows[iRowCounter++];
                // Set height
                table4Row13.Height = 8.0f;

                paragraph = table4Row13.Cells[0].AddParagraph();
                strText = doc_data.strMemberDesignation_12;
                IWTextRange txtRange150 = paragraph.AppendText(strText);
                paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Left;
                txtRange150.CharacterFormat.FontName = FONT_NAME;
                if (doc_data.strMemberPassFail_12 == "Fail") {
                    txtRange150.CharacterFormat.Bold = true;
                }
                else {
                    txtRange150.CharacterFormat.Bold = false;
                }
                txtRange150.CharacterFormat.FontSize = 10.0f;
                // Set width
                table4Row13.Cells[0].Width = 130.0f;
                table4Row13.Cells[0].CellFormat.VerticalAlignment = VerticalAlignment.Middle;
                table4Row13.Cells[0].CellFormat.Borders.LineWidth = 1.0f;
                table4Row13.Cells[0].CellFormat.Borders.Left.LineWidth = 2.0f;

                paragraph = table4Row13.Cells[1].AddParagraph();
                strText = doc_data.strMemberCapacity_12 + "%";
                IWTextRange txtRange151 = paragraph.AppendText(strText);
                paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Center;
                txtRange151.CharacterFormat.FontName = FONT_NAME;
                if (doc_data.strMemberPassFail_12 == "Fail") {
                    txtRange151.CharacterFormat.Bold = true;
                }
                else {
                    txtRange151.CharacterFormat.Bold = false;
                }
                txtRange151.CharacterFormat.FontSize = 10.0f;
                // Set width
                table4Row13.Cells[1].Width = 180.0f;
                table4Row13.Cells[1].CellFormat.VerticalAlignment = VerticalAlignment.Middle;
                table4Row13.Cells[1].CellFormat.Borders.LineWidth = 1.0f;

                paragraph = table4Row13.Cells[2].AddParagraph();
                strText = doc_data.strMemberPassFail_12;
                IWTextRange txtRange152 = paragraph.AppendText(strText);
                paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Center;
                txtRange152.CharacterFormat.FontName = FONT_NAME;
                if (doc_data.strMemberPassFail_12 == "Fail") {
                    txtRange152.CharacterFormat.Bold = true;
                }
                else {
                    txtRange152.CharacterFormat.Bold = false;
                }
                txtRange152.CharacterFormat.FontSize = 10.0f;
                // Set width
                table4Row13.Cells[2].Width = 100.0f;
                table4Row13.Cells[2].CellFormat.VerticalAlignment = VerticalAlignment.Middle;
                table4Row13.Cells[2].CellFormat.Borders.LineWidth = 1.0f;
                table4Row13.Cells[2].CellFormat.Borders.Right.LineWidth = 2.0f;
            }

            // The row used here comes from the shared counter, so the capacity and foundation rows
            // below always follow the last printed member.
            if (bMemberRowToPrint[12]) {
                WTableRow table4Row14 = table4.Rows[iRowCounter++];
                // Set height
                table4Row14.Height = 8.0f;

                paragraph = table4Row14.Cells[0].AddParagraph();
                strText = doc_data.strMemberDesignation_13;
                IWTextRange txtRange160 = paragraph.AppendText(strText);
                paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Left;
                txtRange160.CharacterFormat.FontName = FONT_NAME;
                if (doc_data.strMemberPassFail_13 == "Fail") {
                    txtRange160.CharacterFormat.Bold = true;
                }
                else {
                    txtRange160.CharacterFormat.Bold = false;
                }
                txtRange160.CharacterFormat.FontSize = 10.0f;
                // Set width
                table4Row14.Cells[0].Width = 130.0f;
                table4Row14.Cells[0].CellFormat.VerticalAlignment = VerticalAlignment.Middle;
                table4Row14.Cells[0].CellFormat.Borders.LineWidth = 1.0f;
                table4Row14.Cells[0].CellFormat.Borders.Left.LineWidth = 2.0f;

                paragraph = table4Row14.Cells[1].AddParagraph();
                strText = doc_data.strMemberCapacity_13 + "%";
                IWTextRange txtRange161 = paragraph.AppendText(strText);
                paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Center;
                txtRange161.CharacterFormat.FontName = FONT_NAME;
                if (doc_data.strMemberPassFail_13 == "Fail") {
                    txtRange161.CharacterFormat.Bold = true;
                }
                else {
                    txtRange161.CharacterFormat.Bold = false;
                }
                txtRange161.CharacterFormat.FontSize = 10.0f;
                // Set width
                table4Row14.Cells[1].Width = 180.0f;
                table4Row14.Cells[1].CellFormat.VerticalAlignment = VerticalAlignment.Middle;
                table4Row14.Cells[1].CellFormat.Borders.LineWidth = 1.0f;

                paragraph = table4Row14.Cells[2].AddParagraph();
                strText = doc_data.strMemberPassFail_13;
                IWTextRange txtRange162 = paragraph.AppendText(strText);
                paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Center;
                txtRange162.CharacterFormat.FontName = FONT_NAME;
                if (doc_data.strMemberPassFail_13 == "Fail") {
                    txtRange162.CharacterFormat.Bold = true;
                }
                else {
                    txtRange162.CharacterFormat.Bold = false;
                }
                txtRange162.CharacterFormat.FontSize = 10.0f;
                // Set width
                table4Row14.Cells[2].Width = 100.0f;
                table4Row14.Cells[2].CellFormat.VerticalAlignment = VerticalAlignment.Middle;
                table4Row14.Cells[2].CellFormat.Borders.LineWidth = 1.0f;
                table4Row14.Cells[2].CellFormat.Borders.Right.LineWidth = 2.0f;
            }

            // The _14 designation, capacity and verdict are read together. Once the designation is
            // set, nothing checks whether the other two are filled.
            if (bMemberRowToPrint[13]) {
                WTableRow table4Row15 = table4.Rows[iRowCounter++];
                // Set height
                table4Row15.Height = 8.0f;

                paragraph = table4Row15.Cells[0].AddParagraph();
                strText = doc_data.strMemberDesignation_14;
                IWTextRange txtRange170 = paragraph.AppendText(strText);
                paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Left;
                txtRange170.CharacterFormat.FontName = FONT_NAME;
                if (doc_data.strMemberPassFail_14 == "Fail") {
                    txtRange170.CharacterFormat.Bold = true;
                }
                else {
                    txtRange170.CharacterFormat.Bold = false;
                }
                txtRange170.CharacterFormat.FontSize = 10.0f;
                // Set width
                table4Row15.Cells[0].Width = 130.0f;
                table4Row15.Cells[0].CellFormat.VerticalAlignment = VerticalAlignment.Middle;
                table4Row15.Cells[0].CellFormat.Borders.LineWidth = 1.0f;
                table4Row15.Cells[0].CellFormat.Borders.Left.LineWidth = 2.0f;

                paragraph = table4Row15.Cells[1].AddParagraph();
                strText = doc_data.strMemberCapacity_14 + "%";
                IWTextRange txtRange171 = paragraph.AppendText(strText);
                paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Center;
                txtRange171.CharacterFormat.FontName = FONT_NAME;
                if (doc_data.strMemberPassFail_14 == "Fail") {
                    txtRange171.CharacterFormat.Bold = true;
                }
                else {
                    txtRange171.CharacterFormat.Bold = false;
                }
                txtRange171.CharacterFormat.FontSize = 10.0f;
                // Set width
                table4Row15.Cells[1].Width = 180.0f;
                table4Row15.Cells[1].CellFormat.VerticalAlignment = VerticalAlignment.Middle;
                table4Row15.Cells[1].CellFormat.Borders.LineWidth = 1.0f;

                paragraph = table4Row15.Cells[2].AddParagraph();
                strText = doc_data.strMemberPassFail_14;
                IWTextRange txtRange172 = paragraph.AppendText(strText);
                paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Center;
                txtRange172.CharacterFormat.FontName = FONT_NAME;
                if (doc_data.strMemberPassFail_14 == "Fail") {
                    txtRange172.CharacterFormat.Bold = true;
                }
                else {
                    txtRange172.CharacterFormat.Bold = false;
                }
                txtRange172.CharacterFormat.FontSize = 10.0f;
                // Set width
                table4Row15.Cells[2].Width = 100.0f;
                table4Row15.Cells[2].CellFormat.VerticalAlignment = VerticalAlignment.Middle;
                table4Row15.Cells[2].CellFormat.Borders.LineWidth = 1.0f;
                table4Row15.Cells[2].CellFormat.Borders.Right.LineWidth = 2.0f;
            }

            // Example: with members 1 to 5 and 15 filled, member 15 takes row 6.
            if (bMemberRowToPrint[14]) {
                WTableRow table4Row16 = table4.Rows[iRowCounter++];
                // Set height
                table4Row16.Height = 8.0f;

                paragraph = table4Row16.Cells[0].AddParagraph();
                strText = doc_data.strMemberDesignation_15;
                IWTextRange txtRange180 = paragraph.AppendText(strText);
                paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Left;
                txtRange180.CharacterFormat.FontName = FONT_NAME;
                if (doc_data.strMemberPassFail_15 == "Fail") {
                    txtRange180.CharacterFormat.Bold = true;
                }
                else {
                    txtRange180.CharacterFormat.Bold = false;
                }
                txtRange180.CharacterFormat.FontSize = 10.0f;
                // Set width
                table4Row16.Cells[0].Width = 130.0f;
                table4Row16.Cells[0].CellFormat.VerticalAlignment = VerticalAlignment.Middle;
                table4Row16.Cells[0].CellFormat.Borders.LineWidth = 1.0f;
                table4Row16.Cells[0].CellFormat.Borders.Left.LineWidth = 2.0f;

                paragraph = table4Row16.Cells[1].AddParagraph();
                strText = doc_data.strMemberCapacity_15 + "%";
                IWTextRange txtRange181 = paragraph.AppendText(strText);
                paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Center;
                txtRange181.CharacterFormat.FontName = FONT_NAME;
                if (doc_data.strMemberPassFail_15 == "Fail") {
                    txtRange181.CharacterFormat.Bold = true;
                }
                else {
                    txtRange181.CharacterFormat.Bold = false;
                }
                txtRange181.CharacterFormat.FontSize = 10.0f;
                // Set width
                table4Row16.Cells[1].Width = 180.0f;
                table4Row16.Cells[1].CellFormat.VerticalAlignment = VerticalAlignment.Middle;
                table4Row16.Cells[1].CellFormat.Borders.LineWidth = 1.0f;

                paragraph = table4Row16.Cells[2].AddParagraph();
                strText = doc_data.strMemberPassFail_15;
                IWTextRange txtRange182 = paragraph.AppendText(strText);
                paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Center;
                txtRange182.CharacterFormat.FontName = FONT_NAME;
                if (doc_data.strMemberPassFail_15 == "Fail") {
                    txtRange182.CharacterFormat.Bold = true;
                }
                else {
                    txtRange182.CharacterFormat.Bold = false;
                }
                txtRange182.CharacterFormat.FontSize = 10.0f;
                // Set width
                table4Row16.Cells[2].Width = 100.0f;
                table4Row16.Cells[2].CellFormat.VerticalAlignment = VerticalAlignment.Middle;
                table4Row16.Cells[2].CellFormat.Borders.LineWidth = 1.0f;
                table4Row16.Cells[2].CellFormat.Borders.Right.LineWidth = 2.0f;
            }

            // The table height and iRowCounter depend on the same flags. Changing a row's test
            // here without the matching counting test above breaks that match.
            if (bMemberRowToPrint[15]) {
                WTableRow table4Row17 = table4.Rows[iRowCounter++];
                // Set height
                table4Row17.Height = 8.0f;

                paragraph = table4Row17.Cells[0].AddParagraph();
                strText = doc_data.strMemberDesignation_16;
                IWTextRange txtRange190 = paragraph.AppendText(strText);
                paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Left;
                txtRange190.CharacterFormat.FontName = FONT_NAME;
                if (doc_data.strMemberPassFail_16 == "Fail") {
                    txtRange190.CharacterFormat.Bold = true;
                }
                else {
                    txtRange190.CharacterFormat.Bold = false;
                }
                txtRange190.CharacterFormat.FontSize = 10.0f;
                // Set width
                table4Row17.Cells[0].Width = 130.0f;
                table4Row17.Cells[0].CellFormat.VerticalAlignment = VerticalAlignment.Middle;
                table4Row17.Cells[0].CellFormat.Borders.LineWidth = 1.0f;
                table4Row17.Cells[0].CellFormat.Borders.Left.LineWidth = 2.0f;

                paragraph = table4Row17.Cells[1].AddParagraph();
                strText = doc_data.strMemberCapacity_16 + "%";
                IWTextRange txtRange191 = paragraph.AppendText(strText);
                paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Center;
                txtRange191.CharacterFormat.FontName = FONT_NAME;
                if (doc_data.strMemberPassFail_16 == "Fail") {
                    txtRange191.CharacterFormat.Bold = true;
                }
                else {
                    txtRange191.CharacterFormat.Bold = false;
                }
                txtRange191.CharacterFormat.FontSize = 10.0f;
                // Set width
                table4Row17.Cells[1].Width = 180.0f;
                table4Row17.Cells[1].CellFormat.VerticalAlignment = VerticalAlignment.Middle;
                table4Row17.Cells[1].CellFormat.Borders.LineWidth = 1.0f;

                paragraph = table4Row17.Cells[2].AddParagraph();
                strText = doc_data.strMemberPassFail_16;
                IWTextRange txtRange192 = paragraph.AppendText(strText);
                paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Center;
                txtRange192.CharacterFormat.FontName = FONT_NAME;
                if (doc_data.strMemberPassFail_16 == "Fail") {
                    txtRange192.CharacterFormat.Bold = true;
                }
                else {
                    txtRange192.CharacterFormat.Bold = false;
                }
                txtRange192.CharacterFormat.FontSize = 10.0f;
                // Set width
                table4Row17.Cells[2].Width = 100.0f;
                table4Row17.Cells[2].CellFormat.VerticalAlignment = VerticalAlignment.Middle;
                table4Row17.Cells[2].CellFormat.Borders.LineWidth = 1.0f;
                table4Row17.Cells[2].CellFormat.Borders.Right.LineWidth = 2.0f;
            }

            // Example: verdict "Fail" and capacity 104.5 print member 17 in bold, with 104.5%
            // centered.
            if (bMemberRowToPrint[16]) {
                WTableRow table4Row18 = table4.Rows[iRowCounter++];
                // Set height
                table4Row18.Height = 8.0f;

                paragraph = table4Row18.Cells[0].AddParagraph();
                strText = doc_data.strMemberDesignation_17;
                IWTextRange txtRange200 = paragraph.AppendText(strText);
                paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Left;
                txtRange200.CharacterFormat.FontName = FONT_NAME;
                if (doc_data.strMemberPassFail_17 == "Fail") {
                    txtRange200.CharacterFormat.Bold = true;
                }
                else {
                    txtRange200.CharacterFormat.Bold = false;
                }
                txtRange200.CharacterFormat.FontSize = 10.0f;
                // Set width
                table4Row18.Cells[0].Width = 130.0f;
                table4Row18.Cells[0].CellFormat.VerticalAlignment = VerticalAlignment.Middle;
                table4Row18.Cells[0].CellFormat.Borders.LineWidth = 1.0f;
                table4Row18.Cells[0].CellFormat.Borders.Left.LineWidth = 2.0f;

                paragraph = table4Row18.Cells[1].AddParagraph();
                strText = doc_data.strMemberCapacity_17 + "%";
                IWTextRange txtRange201 = paragraph.AppendText(strText);
                paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Center;
                txtRange201.CharacterFormat.FontName = FONT_NAME;
                if (doc_data.strMemberPassFail_17 == "Fail") {
                    txtRange201.CharacterFormat.Bold = true;
                }
                else {
                    txtRange201.CharacterFormat.Bold = false;
                }
                txtRange201.CharacterFormat.FontSize = 10.0f;
                // Set width
                table4Row18.Cells[1].Width = 180.0f;
                table4Row18.Cells[1].CellFormat.VerticalAlignment = VerticalAlignment.Middle;
                table4Row18.Cells[1].CellFormat.Borders.LineWidth = 1.0f;

                paragraph = table4Row18.Cells[2].AddParagraph();
                strText = doc_data.strMemberPassFail_17;
                IWTextRange txtRange202 = paragraph.AppendText(strText);
                paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Center;
                txtRange202.CharacterFormat.FontName = FONT_NAME;
                if (doc_data.strMemberPassFail_17 == "Fail") {
                    txtRange202.CharacterFormat.Bold = true;
                }
                else {
                    txtRange202.CharacterFormat.Bold = false;
                }
                txtRange202.CharacterFormat.FontSize = 10.0f;
                // Set width
                table4Row18.Cells[2].Width = 100.0f;
                table4Row18.Cells[2].CellFormat.VerticalAlignment = VerticalAlignment.Middle;
                table4Row18.Cells[2].CellFormat.Borders.LineWidth = 1.0f;
                table4Row18.Cells[2].CellFormat.Borders.Right.LineWidth = 2.0f;
            }

            if (bMemberRowToPrint[17]) {
                WTableRow table4Row19 = table4.Rows[iRowCounter++];
                // Set height
                table4Row19.Height = 8.0f;

                paragraph = table4Row19.Cells[0].AddParagraph();
                strText = doc_data.strMemberDesignation_18;
                IWTextRange txtRange210 = paragraph.AppendText(strText);
                paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Left;
                txtRange210.CharacterFormat.FontName = FONT_NAME;
                if (doc_data.strMemberPassFail_18 == "Fail") {
                    txtRange210.CharacterFormat.Bold = true;
                }
                else {
                    txtRange210.CharacterFormat.Bold = false;
                }
                txtRange210.CharacterFormat.FontSize = 10.0f;
                // Set width
                table4Row19.Cells[0].Width = 130.0f;
                table4Row19.Cells[0].CellFormat.VerticalAlignment = VerticalAlignment.Middle;
                table4Row19.Cells[0].CellFormat.Borders.LineWidth = 1.0f;
                table4Row19.Cells[0].CellFormat.Borders.Left.LineWidth = 2.0f;

                paragraph = table4Row19.Cells[1].AddParagraph();
                strText = doc_data.strMemberCapacity_18 + "%";
                IWTextRange txtRange211 = paragraph.AppendText(strText);
                paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Center;
                txtRange211.CharacterFormat.FontName = FONT_NAME;
                if (doc_data.strMemberPassFail_18 == "Fail") {
                    txtRange211.CharacterFormat.Bold = true;
                }
                else {
                    txtRange211.CharacterFormat.Bold = false;
                }
                txtRange211.CharacterFormat.FontSize = 10.0f;
                // Set width
                table4Row19.Cells[1].Width = 180.0f;
                table4Row19.Cells[1].CellFormat.VerticalAlignment = VerticalAlignment.Middle;
                table4Row19.Cells[1].CellFormat.Borders.LineWidth = 1.0f;

                paragraph = table4Row19.Cells[2].AddParagraph();
                strText = doc_data.strMemberPassFail_18;
                IWTextRange txtRange212 = paragraph.AppendText(strText);
                paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Center;
                txtRange212.CharacterFormat.FontName = FONT_NAME;
                if (doc_data.strMemberPassFail_18 == "Fail") {
                    txtRange212.CharacterFormat.Bold = true;
                }
                else {
                    txtRange212.CharacterFormat.Bold = false;
                }
                txtRange212.CharacterFormat.FontSize = 10.0f;
                // Set width
                table4Row19.Cells[2].Width = 100.0f;
                table4Row19.Cells[2].CellFormat.VerticalAlignment = VerticalAlignment.Middle;
                table4Row19.Cells[2].CellFormat.Borders.LineWidth = 1.0f;
                table4Row19.Cells[2].CellFormat.Borders.Right.LineWidth = 2.0f;
            }

            // If member 19 is the only member filled, it takes row 1.
            if (bMemberRowToPrint[18]) {
                WTableRow table4Row20 = table4.Rows[iRowCounter++];
                // Set height
                table4Row20.Height = 8.0f;

                paragraph = table4Row20.Cells[0].AddParagraph();
                strText = doc_data.strMemberDesignation_19;
                IWTextRange txtRange220 = paragraph.AppendText(strText);
                paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Left;
                txtRange220.CharacterFormat.FontName = FONT_NAME;
                if (doc_data.strMemberPassFail_19 == "Fail") {
                    txtRange220.CharacterFormat.Bold = true;
                }
                else {
                    txtRange220.CharacterFormat.Bold = false;
                }
                txtRange220.CharacterFormat.FontSize = 10.0f;
                // Set width
                table4Row20.Cells[0].Width = 130.0f;
                table4Row20.Cells[0].CellFormat.VerticalAlignment = VerticalAlignment.Middle;
                table4Row20.Cells[0].CellFormat.Borders.LineWidth = 1.0f;
                table4Row20.Cells[0].CellFormat.Borders.Left.LineWidth = 2.0f;

                paragraph = table4Row20.Cells[1].AddParagraph();
                strText = doc_data.strMemberCapacity_19 + "%";
                IWTextRange txtRange221 = paragraph.AppendText(strText);
                paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Center;
                txtRange221.CharacterFormat.FontName = FONT_NAME;
                if (doc_data.strMemberPassFail_19 == "Fail") {
                    txtRange221.CharacterFormat.Bold = true;
                }
                else {
                    txtRange221.CharacterFormat.Bold = false;
                }
                txtRange221.CharacterFormat.FontSize = 10.0f;
                // Set width
                table4Row20.Cells[1].Width = 180.0f;
                table4Row20.Cells[1].CellFormat.VerticalAlignment = VerticalAlignment.Middle;
                table4Row20.Cells[1].CellFormat.Borders.LineWidth = 1.0f;

                paragraph = table4Row20.Cells[2].AddParagraph();
                strText = doc_data.strMemberPassFail_19;
                IWTextRange txtRange222 = paragraph.AppendText(strText);
                paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Center;
                txtRange222.CharacterFormat.FontName = FONT_NAME;
                if (doc_data.strMemberPassFail_19 == "Fail") {
                    txtRange222.CharacterFormat.Bold = true;
                }
                else {
                    txtRange222.CharacterFormat.Bold = false;
                }
                txtRange222.CharacterFormat.FontSize = 10.0f;
                // Set width
                table4Row20.Cells[2].Width = 100.0f;
                table4Row20.Cells[2].CellFormat.VerticalAlignment = VerticalAlignment.Middle;
                table4Row20.Cells[2].CellFormat.Borders.LineWidth = 1.0f;
                table4Row20.Cells[2].CellFormat.Borders.Right.LineWidth = 2.0f;
            }

            // This is the last member slot. With all twenty filled it takes row 20, and the
            // capacity rows start at 21.
            if (bMemberRowToPrint[19]) {
                WTableRow table4Row21 = table4.Rows[iRowCounter++];
                // Set height
                table4Row21.Height = 8.0f;

                paragraph = table4Row21.Cells[0].AddParagraph();
                strText = doc_data.strMemberDesignation_20;
                IWTextRange txtRange230 = paragraph.AppendText(strText);
                paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Left;
                txtRange230.CharacterFormat.FontName = FONT_NAME;
                if (doc_data.strMemberPassFail_20 == "Fail") {
                    txtRange230.CharacterFormat.Bold = true;
                }
                else {
                    txtRange230.CharacterFormat.Bold = false;
                }
                txtRange230.CharacterFormat.FontSize = 10.0f;
                // Set width
                table4Row21.Cells[0].Width = 130.0f;
                table4Row21.Cells[0].CellFormat.VerticalAlignment = VerticalAlignment.Middle;
                table4Row21.Cells[0].CellFormat.Borders.LineWidth = 1.0f;
                table4Row21.Cells[0].CellFormat.Borders.Left.LineWidth = 2.0f;

                paragraph = table4Row21.Cells[1].AddParagraph();
                strText = doc_data.strMemberCapacity_20 + "%";
                IWTextRange txtRange231 = paragraph.AppendText(strText);
                paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Center;
                txtRange231.CharacterFormat.FontName = FONT_NAME;
                if (doc_data.strMemberPassFail_20 == "Fail") {
                    txtRange231.CharacterFormat.Bold = true;
                }
                else {
                    txtRange231.CharacterFormat.Bold = false;
                }
                txtRange231.CharacterFormat.FontSize = 10.0f;
                // Set width
                table4Row21.Cells[1].Width = 180.0f;
                table4Row21.Cells[1].CellFormat.VerticalAlignment = VerticalAlignment.Middle;
                table4Row21.Cells[1].CellFormat.Borders.LineWidth = 1.0f;

                paragraph = table4Row21.Cells[2].AddParagraph();
                strText = doc_data.strMemberPassFail_20;
                IWTextRange txtRange232 = paragraph.AppendText(strText);
                paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Center;
                txtRange232.CharacterFormat.FontName = FONT_NAME;
                if (doc_data.strMemberPassFail_20 == "Fail") {
                    txtRange232.CharacterFormat.Bold = true;
                }
                else {
                    txtRange232.CharacterFormat.Bold = false;
                }
                txtRange232.CharacterFormat.FontSize = 10.0f;
                // Set width
                table4Row21.Cells[2].Width = 100.0f;
                table4Row21.Cells[2].CellFormat.VerticalAlignment = VerticalAlignment.Middle;
                table4Row21.Cells[2].CellFormat.Borders.LineWidth = 1.0f;
                table4Row21.Cells[2].CellFormat.Borders.Right.LineWidth = 2.0f;
            }
            #endregion

            #region "MP Capacity Anchor Rods"
            // After the members come the capacity rows. Each prints when its value field is
            // non-empty, carries a fixed label, and takes its bold setting from its own verdict
            // field. This one shows the MP anchor rods.
            if (doc_data.strMPCapacityAnchRods.Length > 0) {
                WTableRow table4Row22 = table4.Rows[iRowCounter++];
                // Set height
                table4Row22.Height = 8.0f;

                paragraph = table4Row22.Cells[0].AddParagraph();
                strText = "Anchor Rods";
                IWTextRange txtRange240 = paragraph.AppendText(strText);
                paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Left;
                txtRange240.CharacterFormat.FontName = FONT_NAME;
                if (doc_data.strMPCapacityAnchRodsPassFail == "Fail") {
                    txtRange240.CharacterFormat.Bold = true;
                }
                else {
                    txtRange240.CharacterFormat.Bold = false;
                }
                txtRange240.CharacterFormat.FontSize = 10.0f;
                // Set width
                table4Row22.Cells[0].Width = 130.0f;
                table4Row22.Cells[0].CellFormat.VerticalAlignment = VerticalAlignment.Middle;
                table4Row22.Cells[0].CellFormat.Borders.LineWidth = 1.0f;
                table4Row22.Cells[0].CellFormat.Borders.Left.LineWidth = 2.0f;

                paragraph = table4Row22.Cells[1].AddParagraph();
                strText = doc_data.strMPCapacityAnchRods + "%";
                IWTextRange txtRange241 = paragraph.AppendText(strText);
                paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Center;
                txtRange241.CharacterFormat.FontName = FONT_NAME;
                if (doc_data.strMPCapacityAnchRodsPassFail == "Fail") {
                    txtRange241.CharacterFormat.Bold = true;
                }
                else {
                    txtRange241.CharacterFormat.Bold = false;
                }
                txtRange241.CharacterFormat.FontSize = 10.0f;
                // Set width
                table4Row22.Cells[1].Width = 180.0f;
                table4Row22.Cells[1].CellFormat.VerticalAlignment = VerticalAlignment.Middle;
                table4Row22.Cells[1].CellFormat.Borders.LineWidth = 1.0f;

                paragraph = table4Row22.Cells[2].AddParagraph();
                strText = doc_data.strMPCapacityAnchRodsPassFail;
                IWTextRange txtRange242 = paragraph.AppendText(strText);
                paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Center;
                txtRange242.CharacterFormat.FontName = FONT_NAME;
                if (doc_data.strMPCapacityAnchRodsPassFail == "Fail") {
                    txtRange242.CharacterFormat.Bold = true;
                }
                else {
                    txtRange242.CharacterFormat.Bold = false;
                }
                txtRange242.CharacterFormat.FontSize = 10.0f;
                // Set width
                table4Row22.Cells[2].Width = 100.0f;
                table4Row22.Cells[2].CellFormat.VerticalAlignment = VerticalAlignment.Middle;
                table4Row22.Cells[2].CellFormat.Borders.LineWidth = 1.0f;
                table4Row22.Cells[2].CellFormat.Borders.Right.LineWidth = 2.0f;
            }
            #endregion

            #region "MP Capacity Base Plate"
            // The base plate row follows the anchor rods when the MP base plate value is set. Its
            // row index depends on how many rows were printed before it.
            if (doc_data.strMPCapacityBasePlate.Length > 0) {
                WTableRow table4Row23 = table4.Rows[iRowCounter++];
                // Set height
                table4Row23.Height = 8.0f;

                paragraph = table4Row23.Cells[0].AddParagraph();
                strText = "Base Plate";
                IWTextRange txtRange250 = paragraph.AppendText(strText);
                paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Left;
                txtRange250.CharacterFormat.FontName = FONT_NAME;
                if (doc_data.strMPCapacityBasePlatePassFail == "Fail") {
                    txtRange250.CharacterFormat.Bold = true;
                }
                else {
                    txtRange250.CharacterFormat.Bold = false;
                }
                txtRange250.CharacterFormat.FontSize = 10.0f;
                // Set width
                table4Row23.Cells[0].Width = 130.0f;
                table4Row23.Cells[0].CellFormat.VerticalAlignment = VerticalAlignment.Middle;
                table4Row23.Cells[0].CellFormat.Borders.LineWidth = 1.0f;
                table4Row23.Cells[0].CellFormat.Borders.Left.LineWidth = 2.0f;

                paragraph = table4Row23.Cells[1].AddParagraph();
                strText = doc_data.strMPCapacityBasePlate + "%";
                IWTextRange txtRange251 = paragraph.AppendText(strText);
                paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Center;
                txtRange251.CharacterFormat.FontName = FONT_NAME;
                if (doc_data.strMPCapacityBasePlatePassFail == "Fail") {
                    txtRange251.CharacterFormat.Bold = true;
                }
                else {
                    txtRange251.CharacterFormat.Bold = false;
                }
                txtRange251.CharacterFormat.FontSize = 10.0f;
                // Set width
                table4Row23.Cells[1].Width = 180.0f;
                table4Row23.Cells[1].CellFormat.VerticalAlignment = VerticalAlignment.Middle;
                table4Row23.Cells[1].CellFormat.Borders.LineWidth = 1.0f;

                paragraph = table4Row23.Cells[2].AddParagraph();
                strText = doc_data.strMPCapacityBasePlatePassFail;
                IWTextRange txtRange252 = paragraph.AppendText(strText);
                paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Center;
                txtRange252.CharacterFormat.FontName = FONT_NAME;
                if (doc_data.strMPCapacityBasePlatePassFail == "Fail") {
                    txtRange252.CharacterFormat.Bold = true;
                }
                else {
                    txtRange252.CharacterFormat.Bold = false;
                }
                txtRange252.CharacterFormat.FontSize = 10.0f;
                // Set width
                table4Row23.Cells[2].Width = 100.0f;
                table4Row23.Cells[2].CellFormat.VerticalAlignment = VerticalAlignment.Middle;
                table4Row23.Cells[2].CellFormat.Borders.LineWidth = 1.0f;
                table4Row23.Cells[2].CellFormat.Borders.Right.LineWidth = 2.0f;
            }
            #endregion

            #region "MP Capacity Flange Plates"
            // The flange plate row follows the same pattern with the flange plate value and
            // verdict.
            if (doc_data.strMPCapacityFlangePlates.Length > 0) {
                WTableRow table4Row24 = table4.Rows[iRowCounter++];
                // Set height
                table4Row24.Height = 8.0f;

                paragraph = table4Row24.Cells[0].AddParagraph();
                strText = "Flange Plates";
                IWTextRange txtRange260 = paragraph.AppendText(strText);
                paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Left;
                txtRange260.CharacterFormat.FontName = FONT_NAME;
                if (doc_data.strMPCapacityFlangePlatesPassFail == "Fail") {
                    txtRange260.CharacterFormat.Bold = true;
                }
                else {
                    txtRange260.CharacterFormat.Bold = false;
                }
                txtRange260.CharacterFormat.FontSize = 10.0f;
                // Set width
                table4Row24.Cells[0].Width = 130.0f;
                table4Row24.Cells[0].CellFormat.VerticalAlignment = VerticalAlignment.Middle;
                table4Row24.Cells[0].CellFormat.Borders.LineWidth = 1.0f;
                table4Row24.Cells[0].CellFormat.Borders.Left.LineWidth = 2.0f;

                paragraph = table4Row24.Cells[1].AddParagraph();
                strText = doc_data.strMPCapacityFlangePlates + "%";
                IWTextRange txtRange261 = paragraph.AppendText(strText);
                paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Center;
                txtRange261.CharacterFormat.FontName = FONT_NAME;
                if (doc_data.strMPCapacityFlangePlatesPassFail == "Fail") {
                    txtRange261.CharacterFormat.Bold = true;
                }
                else {
                    txtRange261.CharacterFormat.Bold = false;
                }
                txtRange261.CharacterFormat.FontSize = 10.0f;
                // Set width
                table4Row24.Cells[1].Width = 180.0f;
                table4Row24.Cells[1].CellFormat.VerticalAlignment = VerticalAlignment.Middle;
                table4Row24.Cells[1].CellFormat.Borders.LineWidth = 1.0f;

                paragraph = table4Row24.Cells[2].AddParagraph();
                strText = doc_data.strMPCapacityFlangePlatesPassFail;
                IWTextRange txtRange262 = paragraph.AppendText(strText);
                paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Center;
                txtRange262.CharacterFormat.FontName = FONT_NAME;
                if (doc_data.strMPCapacityFlangePlatesPassFail == "Fail") {
                    txtRange262.CharacterFormat.Bold = true;
                }
                else {
                    txtRange262.CharacterFormat.Bold = false;
                }
                txtRange262.CharacterFormat.FontSize = 10.0f;
                // Set width
                table4Row24.Cells[2].Width = 100.0f;
                table4Row24.Cells[2].CellFormat.VerticalAlignment = VerticalAlignment.Middle;
                table4Row24.Cells[2].CellFormat.Borders.LineWidth = 1.0f;
                table4Row24.Cells[2].CellFormat.Borders.Right.LineWidth = 2.0f;
            }
            #endregion

            #region "MP Capacity Flange Bolts"
            // The flange bolt row is the last of the MP capacity rows before the SST and GT rows.
            if (doc_data.strMPCapacityFlangeBolts.Length > 0) {
                WTableRow table4Row25 = table4.Rows[iRowCounter++];
                // Set height
                table4Row25.Height = 8.0f;

                paragraph = table4Row25.Cells[0].AddParagraph();
                strText = "Flange Bolts";
                IWTextRange txtRange270 = paragraph.AppendText(strText);
                paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Left;
                txtRange270.CharacterFormat.FontName = FONT_NAME;
                if (doc_data.strMPCapacityFlangeBoltsPassFail == "Fail") {
                    txtRange270.CharacterFormat.Bold = true;
                }
                else {
                    txtRange270.CharacterFormat.Bold = false;
                }
                txtRange270.CharacterFormat.FontSize = 10.0f;
                // Set width
                table4Row25.Cells[0].Width = 130.0f;
                table4Row25.Cells[0].CellFormat.VerticalAlignment = VerticalAlignment.Middle;
                table4Row25.Cells[0].CellFormat.Borders.LineWidth = 1.0f;
                table4Row25.Cells[0].CellFormat.Borders.Left.LineWidth = 2.0f;

                paragraph = table4Row25.Cells[1].AddParagraph();
                strText = doc_data.strMPCapacityFlangeBolts + "%";
                IWTextRange txtRange271 = paragraph.AppendText(strText);
                paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Center;
                txtRange271.CharacterFormat.FontName = FONT_NAME;
                if (doc_data.strMPCapacityFlangeBoltsPassFail == "Fail") {
                    txtRange271.CharacterFormat.Bold = true;
                }
                else {
                    txtRange271.CharacterFormat.Bold = false;
                }
                txtRange271.CharacterFormat.FontSize = 10.0f;
                // Set width
                table4Row25.Cells[1].Width = 180.0f;
                table4Row25.Cells[1].CellFormat.VerticalAlignment = VerticalAlignment.Middle;
                table4Row25.Cells[1].CellFormat.Borders.LineWidth = 1.0f;

                paragraph = table4Row25.Cells[2].AddParagraph();
                strText = doc_data.strMPCapacityFlangeBoltsPassFail;
                IWTextRange txtRange272 = paragraph.AppendText(strText);
                paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Center;
                txtRange272.CharacterFormat.FontName = FONT_NAME;
                if (doc_data.strMPCapacityFlangeBoltsPassFail == "Fail") {
                    txtRange272.CharacterFormat.Bold = true;
                }
                else {
                    txtRange272.CharacterFormat.Bold = false;
                }
                txtRange272.CharacterFormat.FontSize = 10.0f;
                // Set width
                table4Row25.Cells[2].Width = 100.0f;
                table4Row25.Cells[2].CellFormat.VerticalAlignment = VerticalAlignment.Middle;
                table4Row25.Cells[2].CellFormat.Borders.LineWidth = 1.0f;
                table4Row25.Cells[2].CellFormat.Borders.Right.LineWidth = 2.0f;
            }
            #endregion

            #region "SST Anchor Rods Capacity"
            // The SST anchor rod row uses the same label, "Anchor Rods", as the MP one. When both
            // families are filled, two rows with that label print.
            if (doc_data.strSSTCapacityAnchRods.Length > 0) {
                WTableRow table4Row26 = table4.Rows[iRowCounter++];
                // Set height
                table4Row26.Height = 8.0f;

                paragraph = table4Row26.Cells[0].AddParagraph();
                strText = "Anchor Rods";
                IWTextRange txtRange280 = paragraph.AppendText(strText);
                paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Left;
                txtRange280.CharacterFormat.FontName = FONT_NAME;
                if (doc_data.strSSTCapacityAnchRodsPassFail == "Fail") {
                    txtRange280.CharacterFormat.Bold = true;
                }
                else {
                    txtRange280.CharacterFormat.Bold = false;
                }
                txtRange280.CharacterFormat.FontSize = 10.0f;
                // Set width
                table4Row26.Cells[0].Width = 130.0f;
                table4Row26.Cells[0].CellFormat.VerticalAlignment = VerticalAlignment.Middle;
                table4Row26.Cells[0].CellFormat.Borders.LineWidth = 1.0f;
                table4Row26.Cells[0].CellFormat.Borders.Left.LineWidth = 2.0f;

                paragraph = table4Row26.Cells[1].AddParagraph();
                strText = doc_data.strSSTCapacityAnchRods + "%";
                IWTextRange txtRange281 = paragraph.AppendText(strText);
                paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Center;
                txtRange281.CharacterFormat.FontName = FONT_NAME;
                if (doc_data.strSSTCapacityAnchRodsPassFail == "Fail") {
                    txtRange281.CharacterFormat.Bold = true;
                }
                else {
                    txtRange281.CharacterFormat.Bold = false;
                }
                txtRange281.CharacterFormat.FontSize = 10.0f;
                // Set width
                table4Row26.Cells[1].Width = 180.0f;
                table4Row26.Cells[1].CellFormat.VerticalAlignment = VerticalAlignment.Middle;
                table4Row26.Cells[1].CellFormat.Borders.LineWidth = 1.0f;

                paragraph = table4Row26.Cells[2].AddParagraph();
                strText = doc_data.strSSTCapacityAnchRodsPassFail;
                IWTextRange txtRange282 = paragraph.AppendText(strText);
                paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Center;
                txtRange282.CharacterFormat.FontName = FONT_NAME;
                if (doc_data.strSSTCapacityAnchRodsPassFail == "Fail") {
                    txtRange282.CharacterFormat.Bold = true;
                }
                else {
                    txtRange282.CharacterFormat.Bold = false;
                }
                txtRange282.CharacterFormat.FontSize = 10.0f;
                // Set width
                table4Row26.Cells[2].Width = 100.0f;
                table4Row26.Cells[2].CellFormat.VerticalAlignment = VerticalAlignment.Middle;
                table4Row26.Cells[2].CellFormat.Borders.LineWidth = 1.0f;
                table4Row26.Cells[2].CellFormat.Borders.Right.LineWidth = 2.0f;
            }
            #endregion

            #region "GT Anchor Rods Capacity"
            // The guy anchor foundation row comes from the GT guy anchor value, the same value the
            // cover-page results table compares against the tower base foundation.
            if (doc_data.strGTCapacityGuyAnchFoundation.Length > 0) {
                WTableRow table4Row27 = table4.Rows[iRowCounter++];
                // Set height
                table4Row27.Height = 8.0f;

                paragraph = table4Row27.Cells[0].AddParagraph();
                strText = "Guy Anchor Foundation";
                IWTextRange txtRange290 = paragraph.AppendText(strText);
                paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Left;
                txtRange290.CharacterFormat.FontName = FONT_NAME;
                if (doc_data.strGTCapacityGuyAnchFoundationPassFail == "Fail") {
                    txtRange290.CharacterFormat.Bold = true;
                }
                else {
                    txtRange290.CharacterFormat.Bold = false;
                }
                txtRange290.CharacterFormat.FontSize = 10.0f;
                // Set width
                table4Row27.Cells[0].Width = 130.0f;
                table4Row27.Cells[0].CellFormat.VerticalAlignment = VerticalAlignment.Middle;
                table4Row27.Cells[0].CellFormat.Borders.LineWidth = 1.0f;
                table4Row27.Cells[0].CellFormat.Borders.Left.LineWidth = 2.0f;

                paragraph = table4Row27.Cells[1].AddParagraph();
                strText = doc_data.strGTCapacityGuyAnchFoundation + "%";
                IWTextRange txtRange291 = paragraph.AppendText(strText);
                paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Center;
                txtRange291.CharacterFormat.FontName = FONT_NAME;
                if (doc_data.strGTCapacityGuyAnchFoundationPassFail == "Fail") {
                    txtRange291.CharacterFormat.Bold = true;
                }
                else {
                    txtRange291.CharacterFormat.Bold = false;
                }
                txtRange291.CharacterFormat.FontSize = 10.0f;
                // Set width
                table4Row27.Cells[1].Width = 180.0f;
                table4Row27.Cells[1].CellFormat.VerticalAlignment = VerticalAlignment.Middle;
                table4Row27.Cells[1].CellFormat.Borders.LineWidth = 1.0f;

                paragraph = table4Row27.Cells[2].AddParagraph();
                strText = doc_data.strGTCapacityGuyAnchFoundationPassFail;
                IWTextRange txtRange292 = paragraph.AppendText(strText);
                paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Center;
                txtRange292.CharacterFormat.FontName = FONT_NAME;
                if (doc_data.strGTCapacityGuyAnchFoundationPassFail == "Fail") {
                    txtRange292.CharacterFormat.Bold = true;
                }
                else {
                    txtRange292.CharacterFormat.Bold = false;
                }
                txtRange292.CharacterFormat.FontSize = 10.0f;
                // Set width
                table4Row27.Cells[2].Width = 100.0f;
                table4Row27.Cells[2].CellFormat.VerticalAlignment = VerticalAlignment.Middle;
                table4Row27.Cells[2].CellFormat.Borders.LineWidth = 1.0f;
                table4Row27.Cells[2].CellFormat.Borders.Right.LineWidth = 2.0f;
            }
            #endregion

            #region "SST Foundation"
            // Unlike the other data rows, foundation rows also set a 2-point bottom border on all
            // three cells.
            if (doc_data.strSSTCapacityFoundation.Length > 0) {
                WTableRow table4Row28 = table4.Rows[iRowCounter++];
                // Set height
                table4Row28.Height = 8.0f;

                paragraph = table4Row28.Cells[0].AddParagraph();
                strText = "Foundation";
                IWTextRange txtRange300 = paragraph.AppendText(strText);
                paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Left;
                txtRange300.CharacterFormat.FontName = FONT_NAME;
                if (doc_data.strSSTCapacityFoundationPassFail == "Fail") {
                    txtRange300.CharacterFormat.Bold = true;
                }
                else {
                    txtRange300.CharacterFormat.Bold = false;
                }
                txtRange300.CharacterFormat.FontSize = 10.0f;
                // Set width
                table4Row28.Cells[0].Width = 130.0f;
                table4Row28.Cells[0].CellFormat.VerticalAlignment = VerticalAlignment.Middle;
                table4Row28.Cells[0].CellFormat.Borders.LineWidth = 1.0f;
                table4Row28.Cells[0].CellFormat.Borders.Left.LineWidth = 2.0f;
                // This bottom border is set only on foundation rows. The other rows keep the
                // 1-point line below them.
                table4Row28.Cells[0].CellFormat.Borders.Bottom.LineWidth = 2.0f;

                paragraph = table4Row28.Cells[1].AddParagraph();
                strText = doc_data.strSSTCapacityFoundation + "%";
                IWTextRange txtRange301 = paragraph.AppendText(strText);
                paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Center;
                txtRange301.CharacterFormat.FontName = FONT_NAME;
                if (doc_data.strSSTCapacityFoundationPassFail == "Fail") {
                    txtRange301.CharacterFormat.Bold = true;
                }
                else {
                    txtRange301.CharacterFormat.Bold = false;
                }
                txtRange301.CharacterFormat.FontSize = 10.0f;
                // Set width
                table4Row28.Cells[1].Width = 180.0f;
                table4Row28.Cells[1].CellFormat.VerticalAlignment = VerticalAlignment.Middle;
                table4Row28.Cells[1].CellFormat.Borders.LineWidth = 1.0f;
                table4Row28.Cells[1].CellFormat.Borders.Bottom.LineWidth = 2.0f;

                paragraph = table4Row28.Cells[2].AddParagraph();
                strText = doc_data.strSSTCapacityFoundationPassFail;
                IWTextRange txtRange302 = paragraph.AppendText(strText);
                paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Center;
                txtRange302.CharacterFormat.FontName = FONT_NAME;
                if (doc_data.strSSTCapacityFoundationPassFail == "Fail") {
                    txtRange302.CharacterFormat.Bold = true;
                }
                else {
                    txtRange302.CharacterFormat.Bold = false;
                }
                txtRange302.CharacterFormat.FontSize = 10.0f;
                // Set width
                table4Row28.Cells[2].Width = 100.0f;
                table4Row28.Cells[2].CellFormat.VerticalAlignment = VerticalAlignment.Middle;
                table4Row28.Cells[2].CellFormat.Borders.LineWidth = 1.0f;
                table4Row28.Cells[2].CellFormat.Borders.Right.LineWidth = 2.0f;
                table4Row28.Cells[2].CellFormat.Borders.Bottom.LineWidth = 2.0f;
            }
            #endregion

            #region "GT Foundation"
            // The tower base foundation comes from the GT family. When both GT rows print, the guy
            // anchor row comes first.
            if (doc_data.strGTCapacityFoundation.Length > 0) {
                WTableRow table4Row29 = table4.Rows[iRowCounter++];
                // Set height
                table4Row29.Height = 8.0f;

                paragraph = table4Row29.Cells[0].AddParagraph();
                strText = "Tower Base Foundation";
                IWTextRange txtRange310 = paragraph.AppendText(strText);
                paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Left;
                txtRange310.CharacterFormat.FontName = FONT_NAME;
                if (doc_data.strGTCapacityFoundationPassFail == "Fail") {
                    txtRange310.CharacterFormat.Bold = true;
                }
                else {
                    txtRange310.CharacterFormat.Bold = false;
                }
                txtRange310.CharacterFormat.FontSize = 10.0f;
                // Set width
                table4Row29.Cells[0].Width = 130.0f;
                table4Row29.Cells[0].CellFormat.VerticalAlignment = VerticalAlignment.Middle;
                table4Row29.Cells[0].CellFormat.Borders.LineWidth = 1.0f;
                table4Row29.Cells[0].CellFormat.Borders.Left.LineWidth = 2.0f;
                table4Row29.Cells[0].CellFormat.Borders.Bottom.LineWidth = 2.0f;

                paragraph = table4Row29.Cells[1].AddParagraph();
                strText = doc_data.strGTCapacityFoundation + "%";
                IWTextRange txtRange311 = paragraph.AppendText(strText);
                paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Center;
                txtRange311.CharacterFormat.FontName = FONT_NAME;
                if (doc_data.strGTCapacityFoundationPassFail == "Fail") {
                    txtRange311.CharacterFormat.Bold = true;
                }
                else {
                    txtRange311.CharacterFormat.Bold = false;
                }
                txtRange311.CharacterFormat.FontSize = 10.0f;
                // Set width
                table4Row29.Cells[1].Width = 180.0f;
                table4Row29.Cells[1].CellFormat.VerticalAlignment = VerticalAlignment.Middle;
                table4Row29.Cells[1].CellFormat.Borders.LineWidth = 1.0f;
                table4Row29.Cells[1].CellFormat.Borders.Bottom.LineWidth = 2.0f;

                paragraph = table4Row29.Cells[2].AddParagraph();
                strText = doc_data.strGTCapacityFoundationPassFail;
                IWTextRange txtRange312 = paragraph.AppendText(strText);
                paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Center;
                txtRange312.CharacterFormat.FontName = FONT_NAME;
                if (doc_data.strGTCapacityFoundationPassFail == "Fail") {
                    txtRange312.CharacterFormat.Bold = true;
                }
                else {
                    txtRange312.CharacterFormat.Bold = false;
                }
                txtRange312.CharacterFormat.FontSize = 10.0f;
                // Set width
                table4Row29.Cells[2].Width = 100.0f;
                table4Row29.Cells[2].CellFormat.VerticalAlignment = VerticalAlignment.Middle;
                table4Row29.Cells[2].CellFormat.Borders.LineWidth = 1.0f;
                table4Row29.Cells[2].CellFormat.Borders.Right.LineWidth = 2.0f;
                table4Row29.Cells[2].CellFormat.Borders.Bottom.LineWidth = 2.0f;
            }
            #endregion

            #region "MP Foundation"
            // The MP foundation shares the label "Foundation" with the SST row. Only the family
            // whose fields are filled tells them apart.
            if (doc_data.strMPCapacityFoundation.Length > 0) {
                WTableRow table4Row30 = table4.Rows[iRowCounter++];
                // Set height
                table4Row30.Height = 8.0f;

                paragraph = table4Row30.Cells[0].AddParagraph();
                strText = "Foundation";
                IWTextRange txtRange320 = paragraph.AppendText(strText);
                paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Left;
                txtRange320.CharacterFormat.FontName = FONT_NAME;
                if (doc_data.strMPCapacityFoundationPassFail == "Fail") {
                    txtRange320.CharacterFormat.Bold = true;
                }
                else {
                    txtRange320.CharacterFormat.Bold = false;
                }
                txtRange320.CharacterFormat.FontSize = 10.0f;
                // Set width
                table4Row30.Cells[0].Width = 130.0f;
                table4Row30.Cells[0].CellFormat.VerticalAlignment = VerticalAlignment.Middle;
                table4Row30.Cells[0].CellFormat.Borders.LineWidth = 1.0f;
                table4Row30.Cells[0].CellFormat.Borders.Left.LineWidth = 2.0f;
                table4Row30.Cells[0].CellFormat.Borders.Bottom.LineWidth = 2.0f;

                paragraph = table4Row30.Cells[1].AddParagraph();
                strText = doc_data.strMPCapacityFoundation + "%";
                IWTextRange txtRange321 = paragraph.AppendText(strText);
                paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Center;
                txtRange321.CharacterFormat.FontName = FONT_NAME;
                if (doc_data.strMPCapacityFoundationPassFail == "Fail") {
                    txtRange321.CharacterFormat.Bold = true;
                }
                else {
                    txtRange321.CharacterFormat.Bold = false;
                }
                txtRange321.CharacterFormat.FontSize = 10.0f;
                // Set width
                table4Row30.Cells[1].Width = 180.0f;
                table4Row30.Cells[1].CellFormat.VerticalAlignment = VerticalAlignment.Middle;
                table4Row30.Cells[1].CellFormat.Borders.LineWidth = 1.0f;
                table4Row30.Cells[1].CellFormat.Borders.Bottom.LineWidth = 2.0f;

                paragraph = table4Row30.Cells[2].AddParagraph();
                strText = doc_data.strMPCapacityFoundationPassFail;
                IWTextRange txtRange322 = paragraph.AppendText(strText);
                paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Center;
                txtRange322.CharacterFormat.FontName = FONT_NAME;
                if (doc_data.strMPCapacityFoundationPassFail == "Fail") {
                    txtRange322.CharacterFormat.Bold = true;
                }
                else {
                    txtRange322.CharacterFormat.Bold = false;
                }
                txtRange322.CharacterFormat.FontSize = 10.0f;
                // Set width
                table4Row30.Cells[2].Width = 100.0f;
                table4Row30.Cells[2].CellFormat.VerticalAlignment = VerticalAlignment.Middle;
                table4Row30.Cells[2].CellFormat.Borders.LineWidth = 1.0f;
                table4Row30.Cells[2].CellFormat.Borders.Right.LineWidth = 2.0f;
                table4Row30.Cells[2].CellFormat.Borders.Bottom.LineWidth = 2.0f;
            }
            #endregion

            #region "Notes Row"
            // When present, the notes row is the last row of the table, after all foundation rows.
            if (doc_data.strTowerSummaryAndResultsNotes.Length > 0) {
                // merge three columns into one (the notes blurb)
                WTableRow notesRow = table4.Rows[iRowCounter++];

                paragraph = notesRow.Cells[0].AddParagraph();
                // The note text gets the prefix "*) " and is set at 9 points, one point smaller
                // than the table rows.
                strText = "*) " + doc_data.strTowerSummaryAndResultsNotes;
                IWTextRange txtRange330 = paragraph.AppendText(strText);
                paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Left;
                txtRange330.CharacterFormat.FontName = FONT_NAME;
                txtRange330.CharacterFormat.Bold = false;
                txtRange330.CharacterFormat.FontSize = 9.0f;
                // Set width
                notesRow.Cells[0].Width = 130.0f;
                notesRow.Cells[0].CellFormat.VerticalAlignment = VerticalAlignment.Middle;
                // All borders on the note cells are turned off, so the note reads as text under
                // the table rather than as a row inside the frame.
                notesRow.Cells[0].CellFormat.Borders.BorderType = Syncfusion.DocIO.DLS.BorderStyle.None;

                // Set width
                notesRow.Cells[1].Width = 180.0f;
                notesRow.Cells[1].CellFormat.VerticalAlignment = VerticalAlignment.Middle;
                notesRow.Cells[1].CellFormat.Borders.BorderType = Syncfusion.DocIO.DLS.BorderStyle.None;

                // Set width
                notesRow.Cells[2].Width = 100.0f;
                notesRow.Cells[2].CellFormat.VerticalAlignment = VerticalAlignment.Middle;
                notesRow.Cells[2].CellFormat.Borders.BorderType = Syncfusion.DocIO.DLS.BorderStyle.None;
                // Merge with three tables
                notesRow.Cells[0].CellFormat.HorizontalMerge = CellMerge.Start;
                // With Start on cell 0 and Continue on cells 1 and 2, the three cells become one
                // 410-point cell holding the note paragraph from cell 0.
                notesRow.Cells[1].CellFormat.HorizontalMerge = CellMerge.Continue;
                notesRow.Cells[2].CellFormat.HorizontalMerge = CellMerge.Continue;
            }
            #endregion

            // A paragraph after the table ends it before the recommendations heading.
            paragraph = section.AddParagraph();
            #endregion

            #region "Recommendations"
            //-------------------------------------------------------------------------
            // Recommendations
            //-------------------------------------------------------------------------
            paragraph = section.AddParagraph();
            // Headings here are set to left alignment explicitly, after the centered heading
            // before the last table.
            paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Left;
            IWTextRange txtRangeRecommendations = paragraph.AppendText("RECOMMENDATIONS\n");
            txtRangeRecommendations.CharacterFormat.FontName = FONT_NAME;
            txtRangeRecommendations.CharacterFormat.Bold = true;
            txtRangeRecommendations.CharacterFormat.FontSize = 10.0f;

            paragraph = section.AddParagraph();
            paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Left;
            // The recommendations text always prints, with a line break added. The left alignment
            // set above is replaced by Justify at the end of the block.
            String strRecommendations = doc_data.strRecommendationsNote + "\n";
            IWTextRange txtRange104 = paragraph.AppendText(strRecommendations);
            txtRange104.CharacterFormat.FontName = FONT_NAME;
            txtRange104.CharacterFormat.Bold = false;
            txtRange104.CharacterFormat.FontSize = 10.0f;
            paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Justify;
            #endregion

            #region "Analysis Method"
            //-------------------------------------------------------------------------
            // Analysis Method
            //-------------------------------------------------------------------------
            paragraph = section.AddParagraph();
            paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Left;
            // The method heading follows the same bold, 10-point pattern as the other section
            // headings.
            IWTextRange txtRangeAnalysisMethod = paragraph.AppendText("ANALYSIS METHOD\n");
            txtRangeAnalysisMethod.CharacterFormat.FontName = FONT_NAME;
            txtRangeAnalysisMethod.CharacterFormat.Bold = true;
            txtRangeAnalysisMethod.CharacterFormat.FontSize = 10.0f;

            paragraph = section.AddParagraph();
            paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Left;
            // The software version field is spliced into a fixed paragraph; the rest of the text
            // is the same for every report.
            String strAnalysisMethod = "tnxTower (Version " +
                doc_data.strtnxTowerVersion +
                "), a commercially available software program, was used to create a three-dimensional model of the tower and calculate primary member stresses for various dead, live, wind, and ice load cases.  Selected output from the analysis is included in Appendix B.  The following table details the information provided to complete this structural analysis.  This analysis is solely based on this information and is being completed without the benefit of a detailed site visit.\n";
            IWTextRange txtRangeAnalysisText = paragraph.AppendText(strAnalysisMethod);
            txtRangeAnalysisText.CharacterFormat.FontName = FONT_NAME;
            txtRangeAnalysisText.CharacterFormat.Bold = false;
            txtRangeAnalysisText.CharacterFormat.FontSize = 10.0f;
            paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Justify;
            #endregion

            #region "Documents Provided and Used in Analysis"
            //-------------------------------------------------------------------------
            // Documents Provided and Used in Analysis
            //-------------------------------------------------------------------------
            paragraph = section.AddParagraph();
            // The documents heading is centered, like the tower summary heading, to sit over the
            // centered table.
            paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Center;
            IWTextRange txtRange20 = paragraph.AppendText("DOCUMENTS PROVIDED\n");
            txtRange20.CharacterFormat.FontName = FONT_NAME;
            txtRange20.CharacterFormat.Bold = true;
            txtRange20.CharacterFormat.FontSize = 10.0f;

            #region "Document Rows to Print"
            // Find rows to print
            bool[] bDocumentRowToPrint = new bool[12];
            // This uses the same flag pattern as the member table, over twelve document slots.
            for (int i = 0; i < 12; i++) {
                bDocumentRowToPrint[i] = false;
            }
            // Unlike the member count, this counter starts at 1 and so already includes the header
            // row. It is passed straight to ResetCells.
            Int32 iNumDocumentRows = 1; // Start at one for the header row
            // A document prints only when its remarks field is set; the label, source and date do
            // not decide. Example: remarks 1 and 4 filled give 3 rows, the header plus two.
            if (doc_data.strDocsProvidedRemarks1.Length > 0) {
                // Do not skip first row
                bDocumentRowToPrint[0] = true;
                iNumDocumentRows += 1;
            }
            if (doc_data.strDocsProvidedRemarks2.Length > 0) {
                // Do not skip second row
                bDocumentRowToPrint[1] = true;
                iNumDocumentRows += 1;
            }
            if (doc_data.strDocsProvidedRemarks3.Length > 0) {
                // Do not skip third row
                bDocumentRowToPrint[2] = true;
                iNumDocumentRows += 1;
            }
            if (doc_data.strDocsProvidedRemarks4.Length > 0) {
                // Do not skip fourth row
                bDocumentRowToPrint[3] = true;
                iNumDocumentRows += 1;
            }
            if (doc_data.strDocsProvidedRemarks5.Length > 0) {
                // Do not skip fifth row
                bDocumentRowToPrint[4] = true;
                iNumDocumentRows += 1;
            }
            if (doc_data.strDocsProvidedRemarks6.Length > 0) {
                // Do not skip sixth row
                bDocumentRowToPrint[5] = true;
                iNumDocumentRows += 1;
            }
            if (doc_data.strDocsProvidedRemarks7.Length > 0) {
                // Do not skip seventh row
                bDocumentRowToPrint[6] = true;
                iNumDocumentRows += 1;
            }
            if (doc_data.strDocsProvidedRemarks8.Length > 0) {
                // Do not skip eighth row
                bDocumentRowToPrint[7] = true;
                iNumDocumentRows += 1;
            }
            if (doc_data.strDocsProvidedRemarks9.Length > 0) {
                // Do not skip 9th row
                bDocumentRowToPrint[8] = true;
                iNumDocumentRows += 1;
            }
            if (doc_data.strDocsProvidedRemarks10.Length > 0) {
                // Do not skip 10th row
                bDocumentRowToPrint[9] = true;
                iNumDocumentRows += 1;
            }
            if (doc_data.strDocsProvidedRemarks11.Length > 0) {
                // Do not skip 11th row
                bDocumentRowToPrint[10] = true;
                iNumDocumentRows += 1;
            }
            if (doc_data.strDocsProvidedRemarks12.Length > 0) {
                // Do not skip 12th row
                bDocumentRowToPrint[11] = true;
                iNumDocumentRows += 1;
            }
            #endregion

            IWTable table5 = section.AddTable();
            // Three columns of 140, 280 and 80 points, 500 in total, centered. With no remarks
            // filled, the table has only its header row.
            table5.ResetCells(iNumDocumentRows, 3);
            // Borders
            table5.TableFormat.Borders.BorderType = Syncfusion.DocIO.DLS.BorderStyle.Single;
            // Center the table
            table5.TableFormat.HorizontalAlignment = RowAlignment.Center;
            // The 2-point outer line width matches the summary table, so both tables share one
            // look.
            table5.TableFormat.Borders.LineWidth = 2.0f;

            // The next free row after the header, advanced once for each printed document.
            Int32 iRowCounter2 = 1;
            // The header row is styled like the summary table's: 24 points high, gray, bold
            // centered headings.
            WTableRow table5Row1 = table5.Rows[0];
            // Set height
            table5Row1.Height = 24.0f;
            // Shade all the cells at once:
            table5Row1.RowFormat.BackColor = Color.LightGray;

            paragraph = table5Row1.Cells[0].AddParagraph();
            strText = "Document";
            IWTextRange txtRangeDocument = paragraph.AppendText(strText);
            paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Center;
            txtRangeDocument.CharacterFormat.FontName = FONT_NAME;
            txtRangeDocument.CharacterFormat.Bold = true;
            txtRangeDocument.CharacterFormat.FontSize = 10.0f;
            // Set width
            table5Row1.Cells[0].Width = 140.0f;
            table5Row1.Cells[0].CellFormat.VerticalAlignment = VerticalAlignment.Middle;
            table5Row1.Cells[0].CellFormat.Borders.LineWidth = 2.0f;

            paragraph = table5Row1.Cells[1].AddParagraph();
            strText = "Remarks";
            IWTextRange txtRangeRemarks = paragraph.AppendText(strText);
            paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Center;
            txtRangeRemarks.CharacterFormat.FontName = FONT_NAME;
            txtRangeRemarks.CharacterFormat.Bold = true;
            txtRangeRemarks.CharacterFormat.FontSize = 10.0f;
            // Set width
            table5Row1.Cells[1].Width = 280.0f;
            table5Row1.Cells[1].CellFormat.VerticalAlignment = VerticalAlignment.Middle;
            table5Row1.Cells[1].CellFormat.Borders.LineWidth = 2.0f;

            paragraph = table5Row1.Cells[2].AddParagraph();
            strText = "Source";
            IWTextRange txtRangeSource = paragraph.AppendText(strText);
            paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Center;
            txtRangeSource.CharacterFormat.FontName = FONT_NAME;
            txtRangeSource.CharacterFormat.Bold = true;
            txtRangeSource.CharacterFormat.FontSize = 10.0f;
            // Set width
            table5Row1.Cells[2].Width = 80.0f;
            table5Row1.Cells[2].CellFormat.VerticalAlignment = VerticalAlignment.Middle;
            table5Row1.Cells[2].CellFormat.Borders.LineWidth = 2.0f;

            // lastRow is the working flag for the bottom-border scan. Each row block sets it false
            // if any later slot prints, acts on it, then resets it to true so the next block
            // starts clean.
            bool lastRow = true;

            #region "Document Summary Rows"
            // Document 1, when printed, always takes row 1.
            if (bDocumentRowToPrint[0]) {
                WTableRow table5Row2      = table5.Rows[iRowCounter2++];
                // Set height
                table5Row2.Height         = 8.0f;

                paragraph                 = table5Row2.Cells[0].AddParagraph();
                strText                   = doc_data.strDocsProvidedLabel1;
                IWTextRange txtRange40    = paragraph.AppendText(strText);
                paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Left;
                txtRange40.CharacterFormat.FontName = FONT_NAME;
                txtRange40.CharacterFormat.Bold     = false;
                txtRange40.CharacterFormat.FontSize = 10.0f;
                // Set width
                table5Row2.Cells[0].Width           = 140.0f;
                table5Row2.Cells[0].CellFormat.VerticalAlignment = VerticalAlignment.Middle;
                table5Row2.Cells[0].CellFormat.Borders.LineWidth = 1.0f;
                table5Row2.Cells[0].CellFormat.Borders.Left.LineWidth = 2.0f;

                paragraph                 = table5Row2.Cells[1].AddParagraph();
                string strDocs1           = doc_data.strDocsProvidedRemarks1;
                // When a date is set, it is joined to the remarks with ", dated ". Example:
                // remarks R and date D print "R, dated D". Without a date only the remarks show.
                if (doc_data.strDocsProvidedDate1.Length > 0) {
                    strDocs1 = strDocs1 + ", dated " + doc_data.strDocsProvidedDate1;
                }
                strText                   = strDocs1;
                IWTextRange txtRange41    = paragraph.AppendText(strText);
                paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Left;
                txtRange41.CharacterFormat.FontName = FONT_NAME;
                txtRange41.CharacterFormat.Bold     = false;
                txtRange41.CharacterFormat.FontSize = 10.0f;
                // Set width
                table5Row2.Cells[1].Width           = 280.0f;
                table5Row2.Cells[1].CellFormat.VerticalAlignment = VerticalAlignment.Middle;
                table5Row2.Cells[1].CellFormat.Borders.LineWidth = 1.0f;

                paragraph                 = table5Row2.Cells[2].AddParagraph();
                strText                   = doc_data.strDocsProvidedSource1;
                IWTextRange txtRange42    = paragraph.AppendText(strText);
                paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Center;
                txtRange42.CharacterFormat.FontName = FONT_NAME;
                txtRange42.CharacterFormat.Bold     = false;
                txtRange42.CharacterFormat.FontSize = 10.0f;
                // Set width
                table5Row2.Cells[2].Width           = 80.0f;
                table5Row2.Cells[2].CellFormat.VerticalAlignment = VerticalAlignment.Middle;
                table5Row2.Cells[2].CellFormat.Borders.LineWidth = 1.0f;
                table5Row2.Cells[2].CellFormat.Borders.Right.LineWidth = 2.0f;

                #region "Bottom Border Last Row"
                // Depending if another previous row was drawn, change the border of the
                // bottom of the cell to two line weight for being the last row or single.
                // Rows 2-8 do not know the status of the previous rows, so rows 3-9 have
                // to check the value.
                for (int i = 1; i < 12; i++) {
                    // Scans slots 1 to 11 for any later document that will print. Finding one
                    // means this row is not the last and keeps its 1-point bottom border.
                    if (bDocumentRowToPrint[i]) {
                        lastRow = false;
                        break;
                    }
                }
                // No later row prints, so this is the last row and all three cells get a 2-point
                // bottom, closing the heavy frame. Example: with only slots 0 and 3 set, slot 0
                // finds slot 3 and stays light; slot 3 finds nothing and gets the heavy bottom.
                if (lastRow) {
                    for (int j = 0; j < 3; j++) {
                        table5Row2.Cells[j].CellFormat.Borders.Bottom.LineWidth = 2.0f;
                    }
                }
                // Reset for the next row block, whose scan must start from true.
                lastRow = true;
                #endregion
            }
            // Document 2's scan starts at slot 2, the slot after its own. In every block the scan
            // starts at the block's own slot plus one.
            if (bDocumentRowToPrint[1]) {
                WTableRow table5Row3      = table5.Rows[iRowCounter2++];
                // Set height
                table5Row3.Height         = 8.0f;

                paragraph                 = table5Row3.Cells[0].AddParagraph();
                strText                   = doc_data.strDocsProvidedLabel2;
                IWTextRange txtRange50    = paragraph.AppendText(strText);
                paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Left;
                txtRange50.CharacterFormat.FontName = FONT_NAME;
                txtRange50.CharacterFormat.Bold     = false;
                txtRange50.CharacterFormat.FontSize = 10.0f;
                // Set width
                table5Row3.Cells[0].Width           = 140.0f;
                table5Row3.Cells[0].CellFormat.VerticalAlignment = VerticalAlignment.Middle;
                table5Row3.Cells[0].CellFormat.Borders.LineWidth = 1.0f;
                table5Row3.Cells[0].CellFormat.Borders.Left.LineWidth = 2.0f;

                paragraph                 = table5Row3.Cells[1].AddParagraph();
                string strDocs2           = doc_data.strDocsProvidedRemarks2;
                if (doc_data.strDocsProvidedDate2.Length > 0) {
                    strDocs2 = strDocs2 + ", dated " + doc_data.strDocsProvidedDate2;
                }
                strText                   = strDocs2;
                IWTextRange txtRange51    = paragraph.AppendText(strText);
                paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Left;
                txtRange51.CharacterFormat.FontName = FONT_NAME;
                txtRange51.CharacterFormat.Bold     = false;
                txtRange51.CharacterFormat.FontSize = 10.0f;
                // Set width
                table5Row3.Cells[1].Width           = 280.0f;
                table5Row3.Cells[1].CellFormat.VerticalAlignment = VerticalAlignment.Middle;
                table5Row3.Cells[1].CellFormat.Borders.LineWidth = 1.0f;

                paragraph                 = table5Row3.Cells[2].AddParagraph();
                strText                   = doc_data.strDocsProvidedSource2;
                IWTextRange txtRange52    = paragraph.AppendText(strText);
                paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Center;
                txtRange52.CharacterFormat.FontName = FONT_NAME;
                txtRange52.CharacterFormat.Bold     = false;
                txtRange52.CharacterFormat.FontSize = 10.0f;
                // Set width
                table5Row3.Cells[2].Width           = 80.0f;
                table5Row3.Cells[2].CellFormat.VerticalAlignment = VerticalAlignment.Middle;
                table5Row3.Cells[2].CellFormat.Borders.LineWidth = 1.0f;
                table5Row3.Cells[2].CellFormat.Borders.Right.LineWidth = 2.0f;

                #region "Bottom Border Last Row"
                // Depending if another previous row was drawn, change the border of the
                // bottom of the cell to two line weight for being the last row or single.
                // Rows 2-8 do not know the status of the previous rows, so rows 3-9 have
                // to check the value.
                for (int i = 2; i < 12; i++) {
                    if (bDocumentRowToPrint[i]) {
                        lastRow = false;
                        break;
                    }
                }
                if (lastRow) {
                    for (int j = 0; j < 3; j++) {
                        table5Row3.Cells[j].CellFormat.Borders.Bottom.LineWidth = 2.0f;
                    }
                }
                lastRow = true;
                #endregion
            }
            // Example: with only slots 2 and 7 set, document 3 takes row 1. Its scan finds slot 7,
            // so its bottom border stays light.
            if (bDocumentRowToPrint[2]) {
                WTableRow table5Row4      = table5.Rows[iRowCounter2++];
                // Set height
                table5Row4.Height         = 8.0f;

                paragraph                 = table5Row4.Cells[0].AddParagraph();
                strText                   = doc_data.strDocsProvidedLabel3;
                IWTextRange txtRange60    = paragraph.AppendText(strText);
                paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Left;
                txtRange60.CharacterFormat.FontName = FONT_NAME;
                txtRange60.CharacterFormat.Bold     = false;
                txtRange60.CharacterFormat.FontSize = 10.0f;
                // Set width
                table5Row4.Cells[0].Width           = 140.0f;
                table5Row4.Cells[0].CellFormat.VerticalAlignment = VerticalAlignment.Middle;
                table5Row4.Cells[0].CellFormat.Borders.LineWidth = 1.0f;
                table5Row4.Cells[0].CellFormat.Borders.Left.LineWidth = 2.0f;

                paragraph                 = table5Row4.Cells[1].AddParagraph();
                string strDocs3           = doc_data.strDocsProvidedRemarks3;
                if (doc_data.strDocsProvidedDate3.Length > 0) {
                    strDocs3 = strDocs3 + ", dated " + doc_data.strDocsProvidedDate3;
                }
                strText                   = strDocs3;
                IWTextRange txtRange61    = paragraph.AppendText(strText);
                paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Left;
                txtRange61.CharacterFormat.FontName = FONT_NAME;
                txtRange61.CharacterFormat.Bold     = false;
                txtRange61.CharacterFormat.FontSize = 10.0f;
                // Set width
                table5Row4.Cells[1].Width           = 280.0f;
                table5Row4.Cells[1].CellFormat.VerticalAlignment = VerticalAlignment.Middle;
                table5Row4.Cells[1].CellFormat.Borders.LineWidth = 1.0f;

                paragraph                 = table5Row4.Cells[2].AddParagraph();
                strText                   = doc_data.strDocsProvidedSource3;
                IWTextRange txtRange62    = paragraph.AppendText(strText);
                paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Center;
                txtRange62.CharacterFormat.FontName = FONT_NAME;
                txtRange62.CharacterFormat.Bold     = false;
                txtRange62.CharacterFormat.FontSize = 10.0f;
                // Set width
                table5Row4.Cells[2].Width           = 80.0f;
                table5Row4.Cells[2].CellFormat.VerticalAlignment = VerticalAlignment.Middle;
                table5Row4.Cells[2].CellFormat.Borders.LineWidth = 1.0f;
                table5Row4.Cells[2].CellFormat.Borders.Right.LineWidth = 2.0f;

                #region "Bottom Border Last Row"
                // Depending if another previous row was drawn, change the border of the
                // bottom of the cell to two line weight for being the last row or single.
                // Rows 2-8 do not know the status of the previous rows, so rows 3-9 have
                // to check the value.
                for (int i = 3; i < 12; i++) {
                    if (bDocumentRowToPrint[i]) {
                        lastRow = false;
                        break;
                    }
                }
                if (lastRow) {
                    for (int j = 0; j < 3; j++) {
                        table5Row4.Cells[j].CellFormat.Borders.Bottom.LineWidth = 2.0f;
                    }
                }
                lastRow = true;
                #endregion
            }
            // The row index is 1 plus the number of earlier documents printed. The source column
            // is centered; the label and remarks are left aligned.
            if (bDocumentRowToPrint[3]) {
                WTableRow table5Row5      = table5.Rows[iRowCounter2++];
                // Set height
                table5Row5.Height         = 8.0f;

                paragraph                 = table5Row5.Cells[0].AddParagraph();
                strText                   = doc_data.strDocsProvidedLabel4;
                IWTextRange txtRange70    = paragraph.AppendText(strText);
                paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Left;
                txtRange70.CharacterFormat.FontName = FONT_NAME;
                txtRange70.CharacterFormat.Bold     = false;
                txtRange70.CharacterFormat.FontSize = 10.0f;
                // Set width
                table5Row5.Cells[0].Width           = 140.0f;
                table5Row5.Cells[0].CellFormat.VerticalAlignment = VerticalAlignment.Middle;
                table5Row5.Cells[0].CellFormat.Borders.LineWidth = 1.0f;
                table5Row5.Cells[0].CellFormat.Borders.Left.LineWidth = 2.0f;

                paragraph                 = table5Row5.Cells[1].AddParagraph();
                string strDocs4           = doc_data.strDocsProvidedRemarks4;
                if (doc_data.strDocsProvidedDate4.Length > 0) {
                    strDocs4 = strDocs4 + ", dated " + doc_data.strDocsProvidedDate4;
                }
                strText                   = strDocs4;
                IWTextRange txtRange71    = paragraph.AppendText(strText);
                paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Left;
                txtRange71.CharacterFormat.FontName = FONT_NAME;
                txtRange71.CharacterFormat.Bold     = false;
                txtRange71.CharacterFormat.FontSize = 10.0f;
                // Set width
                table5Row5.Cells[1].Width           = 280.0f;
                table5Row5.Cells[1].CellFormat.VerticalAlignment = VerticalAlignment.Middle;
                table5Row5.Cells[1].CellFormat.Borders.LineWidth = 1.0f;

                paragraph                 = table5Row5.Cells[2].AddParagraph();
                strText                   = doc_data.strDocsProvidedSource4;
                IWTextRange txtRange72    = paragraph.AppendText(strText);
                paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Center;
                txtRange72.CharacterFormat.FontName = FONT_NAME;
                txtRange72.CharacterFormat.Bold     = false;
                txtRange72.CharacterFormat.FontSize = 10.0f;
                // Set width
                table5Row5.Cells[2].Width           = 80.0f;
                table5Row5.Cells[2].CellFormat.VerticalAlignment = VerticalAlignment.Middle;
                table5Row5.Cells[2].CellFormat.Borders.LineWidth = 1.0f;
                table5Row5.Cells[2].CellFormat.Borders.Right.LineWidth = 2.0f;

                #region "Bottom Border Last Row"
                // Depending if another previous row was drawn, change the border of the
                // bottom of the cell to two line weight for being the last row or single.
                // Rows 2-8 do not know the status of the previous rows, so rows 3-9 have
                // to check the value.
                for (int i = 4; i < 12; i++) {
                    if (bDocumentRowToPrint[i]) {
                        lastRow = false;
                        break;
                    }
                }
                if (lastRow) {
                    for (int j = 0; j < 3; j++) {
                        table5Row5.Cells[j].CellFormat.Borders.Bottom.LineWidth = 2.0f;
                    }
                }
                lastRow = true;
                #endregion
            }
            // If document 5 is the last filled slot, the scan from slot 5 finds nothing and its
            // row closes the table with the heavy bottom border.
            if (bDocumentRowToPrint[4]) {
                WTableRow table5Row6      = table5.Rows[iRowCounter2++];
                // Set height
                table5Row6.Height         = 8.0f;

                paragraph                 = table5Row6.Cells[0].AddParagraph();
                strText                   = doc_data.strDocsProvidedLabel5;
                IWTextRange txtRange80    = paragraph.AppendText(strText);
                paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Left;
                txtRange80.CharacterFormat.FontName = FONT_NAME;
                txtRange80.CharacterFormat.Bold     = false;
                txtRange80.CharacterFormat.FontSize = 10.0f;
                // Set width
                table5Row6.Cells[0].Width           = 140.0f;
                table5Row6.Cells[0].CellFormat.VerticalAlignment = VerticalAlignment.Middle;
                table5Row6.Cells[0].CellFormat.Borders.LineWidth = 1.0f;
                table5Row6.Cells[0].CellFormat.Borders.Left.LineWidth = 2.0f;

                paragraph                 = table5Row6.Cells[1].AddParagraph();
                string strDocs5           = doc_data.strDocsProvidedRemarks5;
                if (doc_data.strDocsProvidedDate5.Length > 0) {
                    strDocs5 = strDocs5 + ", dated " + doc_data.strDocsProvidedDate5;
                }
                strText                   = strDocs5;
                IWTextRange txtRange81    = paragraph.AppendText(strText);
                paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Left;
                txtRange81.CharacterFormat.FontName = FONT_NAME;
                txtRange81.CharacterFormat.Bold     = false;
                txtRange81.CharacterFormat.FontSize = 10.0f;
                // Set width
                table5Row6.Cells[1].Width           = 280.0f;
                table5Row6.Cells[1].CellFormat.VerticalAlignment = VerticalAlignment.Middle;
                table5Row6.Cells[1].CellFormat.Borders.LineWidth = 1.0f;

                paragraph                 = table5Row6.Cells[2].AddParagraph();
                strText                   = doc_data.strDocsProvidedSource5;
                IWTextRange txtRange82    = paragraph.AppendText(strText);
                paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Center;
                txtRange82.CharacterFormat.FontName = FONT_NAME;
                txtRange82.CharacterFormat.Bold     = false;
                txtRange82.CharacterFormat.FontSize = 10.0f;
                // Set width
                table5Row6.Cells[2].Width           = 80.0f;
                table5Row6.Cells[2].CellFormat.VerticalAlignment = VerticalAlignment.Middle;
                table5Row6.Cells[2].CellFormat.Borders.LineWidth = 1.0f;
                table5Row6.Cells[2].CellFormat.Borders.Right.LineWidth = 2.0f;

                #region "Bottom Border Last Row"
                // Depending if another previous row was drawn, change the border of the
                // bottom of the cell to two line weight for being the last row or single.
                // Rows 2-8 do not know the status of the previous rows, so rows 3-9 have
                // to check the value.
                for (int i = 5; i < 12; i++) {
                    if (bDocumentRowToPrint[i]) {
                        lastRow = false;
                        break;
                    }
                }
                if (lastRow) {
                    for (int j = 0; j < 3; j++) {
                        table5Row6.Cells[j].CellFormat.Borders.Bottom.LineWidth = 2.0f;
                    }
                }
                lastRow = true;
                #endregion
            }
            // Each block repeats the same cell styling: 1-point inner borders with 2-point left
            // and right edges.
            if (bDocumentRowToPrint[5]) {
                WTableRow table5Row7      = table5.Rows[iRowCounter2++];
                // Set height
                table5Row7.Height         = 8.0f;

                paragraph                 = table5Row7.Cells[0].AddParagraph();
                strText                   = doc_data.strDocsProvidedLabel6;
                IWTextRange txtRange90    = paragraph.AppendText(strText);
                paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Left;
                txtRange90.CharacterFormat.FontName = FONT_NAME;
                txtRange90.CharacterFormat.Bold     = false;
                txtRange90.CharacterFormat.FontSize = 10.0f;
                // Set width
                table5Row7.Cells[0].Width           = 140.0f;
                table5Row7.Cells[0].CellFormat.VerticalAlignment = VerticalAlignment.Middle;
                table5Row7.Cells[0].CellFormat.Borders.LineWidth = 1.0f;
                table5Row7.Cells[0].CellFormat.Borders.Left.LineWidth = 2.0f;

                paragraph                 = table5Row7.Cells[1].AddParagraph();
                string strDocs6           = doc_data.strDocsProvidedRemarks6;
                if (doc_data.strDocsProvidedDate6.Length > 0) {
                    strDocs6 = strDocs6 + ", dated " + doc_data.strDocsProvidedDate6;
                }
                strText                   = strDocs6;
                IWTextRange txtRange91    = paragraph.AppendText(strText);
                paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Left;
                txtRange91.CharacterFormat.FontName = FONT_NAME;
                txtRange91.CharacterFormat.Bold     = false;
                txtRange91.CharacterFormat.FontSize = 10.0f;
                // Set width
                table5Row7.Cells[1].Width           = 280.0f;
                table5Row7.Cells[1].CellFormat.VerticalAlignment = VerticalAlignment.Middle;
                table5Row7.Cells[1].CellFormat.Borders.LineWidth = 1.0f;

                paragraph                 = table5Row7.Cells[2].AddParagraph();
                strText                   = doc_data.strDocsProvidedSource6;
                IWTextRange txtRange92    = paragraph.AppendText(strText);
                paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Center;
                txtRange92.CharacterFormat.FontName = FONT_NAME;
                txtRange92.CharacterFormat.Bold     = false;
                txtRange92.CharacterFormat.FontSize = 10.0f;
                // Set width
                table5Row7.Cells[2].Width           = 80.0f;
                table5Row7.Cells[2].CellFormat.VerticalAlignment = VerticalAlignment.Middle;
                table5Row7.Cells[2].CellFormat.Borders.LineWidth = 1.0f;
                table5Row7.Cells[2].CellFormat.Borders.Right.LineWidth = 2.0f;

                #region "Bottom Border Last Row"
                // Depending if another previous row was drawn, change the border of the
                // bottom of the cell to two line weight for being the last row or single.
                // Rows 2-8 do not know the status of the previous rows, so rows 3-9 have
                // to check the value.
                for (int i = 6; i < 12; i++) {
                    if (bDocumentRowToPrint[i]) {
                        lastRow = false;
                        break;
                    }
                }
                if (lastRow) {
                    for (int j = 0; j < 3; j++) {
                        table5Row7.Cells[j].CellFormat.Borders.Bottom.LineWidth = 2.0f;
                    }
                }
                lastRow = true;
                #endregion
            }
            // Document 7 scans slots 7 to 11 for a later printed row.
            if (bDocumentRowToPrint[6]) {
                WTableRow table5Row8      = table5.Rows[iRowCounter2++];
                // Set height
                table5Row8.Height         = 8.0f;

                paragraph                 = table5Row8.Cells[0].AddParagraph();
                strText                   = doc_data.strDocsProvidedLabel7;
                IWTextRange txtRange100   = paragraph.AppendText(strText);
                paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Left;
                txtRange100.CharacterFormat.FontName = FONT_NAME;
                txtRange100.CharacterFormat.Bold     = false;
                txtRange100.CharacterFormat.FontSize = 10.0f;
                // Set width
                table5Row8.Cells[0].Width           = 140.0f;
                table5Row8.Cells[0].CellFormat.VerticalAlignment = VerticalAlignment.Middle;
                table5Row8.Cells[0].CellFormat.Borders.LineWidth = 1.0f;
                table5Row8.Cells[0].CellFormat.Borders.Left.LineWidth = 2.0f;

                paragraph                 = table5Row8.Cells[1].AddParagraph();
                string strDocs7           = doc_data.strDocsProvidedRemarks7;
                if (doc_data.strDocsProvidedDate7.Length > 0) {
                    strDocs7 = strDocs7 + ", dated " + doc_data.strDocsProvidedDate7;
                }
                strText                   = strDocs7;
                IWTextRange txtRange101   = paragraph.AppendText(strText);
                paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Left;
                txtRange101.CharacterFormat.FontName = FONT_NAME;
                txtRange101.CharacterFormat.Bold     = false;
                txtRange101.CharacterFormat.FontSize = 10.0f;
                // Set width
                table5Row8.Cells[1].Width           = 280.0f;
                table5Row8.Cells[1].CellFormat.VerticalAlignment = VerticalAlignment.Middle;
                table5Row8.Cells[1].CellFormat.Borders.LineWidth = 1.0f;

                paragraph                 = table5Row8.Cells[2].AddParagraph();
                strText                   = doc_data.strDocsProvidedSource7;
                IWTextRange txtRange102   = paragraph.AppendText(strText);
                paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Center;
                txtRange102.CharacterFormat.FontName = FONT_NAME;
                txtRange102.CharacterFormat.Bold     = false;
                txtRange102.CharacterFormat.FontSize = 10.0f;
                // Set width
                table5Row8.Cells[2].Width           = 80.0f;
                table5Row8.Cells[2].CellFormat.VerticalAlignment = VerticalAlignment.Middle;
                table5Row8.Cells[2].CellFormat.Borders.LineWidth = 1.0f;
                table5Row8.Cells[2].CellFormat.Borders.Right.LineWidth = 2.0f;

                #region "Bottom Border Last Row"
                // Depending if another previous row was drawn, change the border of the
                // bottom of the cell to two line weight for being the last row or single.
                // Rows 2-8 do not know the status of the previous rows, so rows 3-9 have
                // to check the value.
                for (int i = 7; i < 12; i++) {
                    if (bDocumentRowToPrint[i]) {
                        lastRow = false;
                        break;
                    }
                }
                if (lastRow) {
                    for (int j = 0; j < 3; j++) {
                        table5Row8.Cells[j].CellFormat.Borders.Bottom.LineWidth = 2.0f;
                    }
                }
                lastRow = true;
                #endregion
            }
            // Columns are filled in order: label 8, remarks 8 with the optional date, source 8.
            if (bDocumentRowToPrint[7]) {
                WTableRow table5Row9      = table5.Rows[iRowCounter2++];
                // Set height
                table5Row9.Height         = 8.0f;

                paragraph                 = table5Row9.Cells[0].AddParagraph();
                strText                   = doc_data.strDocsProvidedLabel8;
                IWTextRange txtRange110   = paragraph.AppendText(strText);
                paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Left;
                txtRange110.CharacterFormat.FontName = FONT_NAME;
                txtRange110.CharacterFormat.Bold     = false;
                txtRange110.CharacterFormat.FontSize = 10.0f;
                // Set width
                table5Row9.Cells[0].Width           = 140.0f;
                table5Row9.Cells[0].CellFormat.VerticalAlignment = VerticalAlignment.Middle;
                table5Row9.Cells[0].CellFormat.Borders.LineWidth = 1.0f;
                table5Row9.Cells[0].CellFormat.Borders.Left.LineWidth = 2.0f;

                paragraph                 = table5Row9.Cells[1].AddParagraph();
                string strDocs8           = doc_data.strDocsProvidedRemarks8;
                if (doc_data.strDocsProvidedDate8.Length > 0) {
                    strDocs8 = strDocs8 + ", dated " + doc_data.strDocsProvidedDate8;
                }
                strText                   = strDocs8;
                IWTextRange txtRange111   = paragraph.AppendText(strText);
                paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Left;
                txtRange111.CharacterFormat.FontName = FONT_NAME;
                txtRange111.CharacterFormat.Bold     = false;
                txtRange111.CharacterFormat.FontSize = 10.0f;
                // Set width
                table5Row9.Cells[1].Width           = 280.0f;
                table5Row9.Cells[1].CellFormat.VerticalAlignment = VerticalAlignment.Middle;
                table5Row9.Cells[1].CellFormat.Borders.LineWidth = 1.0f;

                paragraph                 = table5Row9.Cells[2].AddParagraph();
                strText                   = doc_data.strDocsProvidedSource8;
                IWTextRange txtRange112   = paragraph.AppendText(strText);
                paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Center;
                txtRange112.CharacterFormat.FontName = FONT_NAME;
                txtRange112.CharacterFormat.Bold     = false;
                txtRange112.CharacterFormat.FontSize = 10.0f;
                // Set width
                table5Row9.Cells[2].Width           = 80.0f;
                table5Row9.Cells[2].CellFormat.VerticalAlignment = VerticalAlignment.Middle;
                table5Row9.Cells[2].CellFormat.Borders.LineWidth = 1.0f;
                table5Row9.Cells[2].CellFormat.Borders.Right.LineWidth = 2.0f;

                #region "Bottom Border Last Row"
                // Depending if another previous row was drawn, change the border of the
                // bottom of the cell to two line weight for being the last row or single.
                // Rows 2-8 do not know the status of the previous rows, so rows 3-9 have
                // to check the value.
                for (int i = 8; i < 12; i++) {
                    if (bDocumentRowToPrint[i]) {
                        lastRow = false;
                        break;
                    }
                }
                if (lastRow) {
                    for (int j = 0; j < 3; j++) {
                        table5Row9.Cells[j].CellFormat.Borders.Bottom.LineWidth = 2.0f;
                    }
                }
                lastRow = true;
                #endregion
            }
            // Example: with all twelve slots filled, document 9 takes row 9 with a light bottom,
            // since slots 9 onward print.
            if (bDocumentRowToPrint[8]) {
                WTableRow table5Row10      = table5.Rows[iRowCounter2++];
                // Set height
                table5Row10.Height         = 8.0f;

                paragraph                  = table5Row10.Cells[0].AddParagraph();
                strText                    = doc_data.strDocsProvidedLabel9;
                IWTextRange txtRange120    = paragraph.AppendText(strText);
                paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Left;
                txtRange120.CharacterFormat.FontName = FONT_NAME;
                txtRange120.CharacterFormat.Bold     = false;
                txtRange120.CharacterFormat.FontSize = 10.0f;
                // Set width
                table5Row10.Cells[0].Width           = 140.0f;
                table5Row10.Cells[0].CellFormat.VerticalAlignment = VerticalAlignment.Middle;
                table5Row10.Cells[0].CellFormat.Borders.LineWidth = 1.0f;
                table5Row10.Cells[0].CellFormat.Borders.Left.LineWidth = 2.0f;

                paragraph                  = table5Row10.Cells[1].AddParagraph();
                string strDocs9            = doc_data.strDocsProvidedRemarks9;
                if (doc_data.strDocsProvidedDate9.Length > 0) {
                    strDocs9 = strDocs9 + ", dated " + doc_data.strDocsProvidedDate9;
                }
                strText                    = strDocs9;
                IWTextRange txtRange121    = paragraph.AppendText(strText);
                paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Left;
                txtRange121.CharacterFormat.FontName = FONT_NAME;
                txtRange121.CharacterFormat.Bold     = false;
                txtRange121.CharacterFormat.FontSize = 10.0f;
                // Set width
                table5Row10.Cells[1].Width           = 280.0f;
                table5Row10.Cells[1].CellFormat.VerticalAlignment = VerticalAlignment.Middle;
                table5Row10.Cells[1].CellFormat.Borders.LineWidth = 1.0f;

                paragraph                  = table5Row10.Cells[2].AddParagraph();
                strText                    = doc_data.strDocsProvidedSource9;
                IWTextRange txtRange122    = paragraph.AppendText(strText);
                paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Center;
                txtRange122.CharacterFormat.FontName = FONT_NAME;
                txtRange122.CharacterFormat.Bold     = false;
                txtRange122.CharacterFormat.FontSize = 10.0f;
                // Set width
                table5Row10.Cells[2].Width           = 80.0f;
                table5Row10.Cells[2].CellFormat.VerticalAlignment = VerticalAlignment.Middle;
                table5Row10.Cells[2].CellFormat.Borders.LineWidth = 1.0f;
                table5Row10.Cells[2].CellFormat.Borders.Right.LineWidth = 2.0f;

                #region "Bottom Border Last Row"
                // Depending if another previous row was drawn, change the border of the
                // bottom of the cell to two line weight for being the last row or single.
                // Rows 2-8 do not know the status of the previous rows, so rows 3-9 have
                // to check the value.
                for (int i = 9; i < 12; i++) {
                    if (bDocumentRowToPrint[i]) {
                        lastRow = false;
                        break;
                    }
                }
                if (lastRow) {
                    for (int j = 0; j < 3; j++) {
                        table5Row10.Cells[j].CellFormat.Borders.Bottom.LineWidth = 2.0f;
                    }
                }
                lastRow = true;
                #endregion
            }
            // Remarks without a label still print, with an empty first column.
            if (bDocumentRowToPrint[9]) {
                WTableRow table5Row11      = table5.Rows[iRowCounter2++];
                // Set height
                table5Row11.Height         = 8.0f;

                paragraph                  = table5Row11.Cells[0].AddParagraph();
                strText                    = doc_data.strDocsProvidedLabel10;
                IWTextRange txtRange130    = paragraph.AppendText(strText);
                paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Left;
                txtRange130.CharacterFormat.FontName = FONT_NAME;
                txtRange130.CharacterFormat.Bold     = false;
                txtRange130.CharacterFormat.FontSize = 10.0f;
                // Set width
                table5Row11.Cells[0].Width           = 140.0f;
                table5Row11.Cells[0].CellFormat.VerticalAlignment = VerticalAlignment.Middle;
                table5Row11.Cells[0].CellFormat.Borders.LineWidth = 1.0f;
                table5Row11.Cells[0].CellFormat.Borders.Left.LineWidth = 2.0f;

                paragraph                  = table5Row11.Cells[1].AddParagraph();
                string strDocs10           = doc_data.strDocsProvidedRemarks10;
                if (doc_data.strDocsProvidedDate10.Length > 0) {
                    strDocs10 = strDocs10 + ", dated " + doc_data.strDocsProvidedDate10;
                }
                strText                    = strDocs10;
                IWTextRange txtRange131    = paragraph.AppendText(strText);
                paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Left;
                txtRange131.CharacterFormat.FontName = FONT_NAME;
                txtRange131.CharacterFormat.Bold     = false;
                txtRange131.CharacterFormat.FontSize = 10.0f;
                // Set width
                table5Row11.Cells[1].Width           = 280.0f;
                table5Row11.Cells[1].CellFormat.VerticalAlignment = VerticalAlignment.Middle;
                table5Row11.Cells[1].CellFormat.Borders.LineWidth = 1.0f;

                paragraph                  = table5Row11.Cells[2].AddParagraph();
                strText                    = doc_data.strDocsProvidedSource10;
                IWTextRange txtRange132    = paragraph.AppendText(strText);
                paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Center;
                txtRange132.CharacterFormat.FontName = FONT_NAME;
                txtRange132.CharacterFormat.Bold     = false;
                txtRange132.CharacterFormat.FontSize = 10.0f;
                // Set width
                table5Row11.Cells[2].Width           = 80.0f;
                table5Row11.Cells[2].CellFormat.VerticalAlignment = VerticalAlignment.Middle;
                table5Row11.Cells[2].CellFormat.Borders.LineWidth = 1.0f;
                table5Row11.Cells[2].CellFormat.Borders.Right.LineWidth = 2.0f;

                #region "Bottom Border Last Row"
                // Depending if another previous row was drawn, change the border of the
                // bottom of the cell to two line weight for being the last row or single.
                // Rows 2-8 do not know the status of the previous rows, so rows 3-9 have
                // to check the value.
                for (int i = 10; i < 12; i++) {
                    if (bDocumentRowToPrint[i]) {
                        lastRow = false;
                        break;
                    }
                }
                if (lastRow) {
                    for (int j = 0; j < 3; j++) {
                        table5Row11.Cells[j].CellFormat.Borders.Bottom.LineWidth = 2.0f;
                    }
                }
                lastRow = true;
                #endregion
            }
            // Only slot 11 is left to check in this scan.
            if (bDocumentRowToPrint[10]) {
                WTableRow table5Row12      = table5.Rows[iRowCounter2++];
                // Set height
                table5Row12.Height         = 8.0f;

                paragraph                  = table5Row12.Cells[0].AddParagraph();
                strText                    = doc_data.strDocsProvidedLabel11;
                IWTextRange txtRange140    = paragraph.AppendText(strText);
                paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Left;
                txtRange140.CharacterFormat.FontName = FONT_NAME;
                txtRange140.CharacterFormat.Bold     = false;
                txtRange140.CharacterFormat.FontSize = 10.0f;
                // Set width
                table5Row12.Cells[0].Width           = 140.0f;
                table5Row12.Cells[0].CellFormat.VerticalAlignment = VerticalAlignment.Middle;
                table5Row12.Cells[0].CellFormat.Borders.LineWidth = 1.0f;
                table5Row12.Cells[0].CellFormat.Borders.Left.LineWidth = 2.0f;

                paragraph                  = table5Row12.Cells[1].AddParagraph();
                string strDocs11           = doc_data.strDocsProvidedRemarks11;
                if (doc_data.strDocsProvidedDate11.Length > 0) {
                    strDocs11 = strDocs11 + ", dated " + doc_data.strDocsProvidedDate11;
                }
                strText                    = strDocs11;
                IWTextRange txtRange141    = paragraph.AppendText(strText);
                paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Left;
                txtRange141.CharacterFormat.FontName = FONT_NAME;
                txtRange141.CharacterFormat.Bold     = false;
                txtRange141.CharacterFormat.FontSize = 10.0f;
                // Set width
                table5Row12.Cells[1].Width           = 280.0f;
                table5Row12.Cells[1].CellFormat.VerticalAlignment = VerticalAlignment.Middle;
                table5Row12.Cells[1].CellFormat.Borders.LineWidth = 1.0f;

                paragraph                  = table5Row12.Cells[2].AddParagraph();
                strText                    = doc_data.strDocsProvidedSource11;
                IWTextRange txtRange142    = paragraph.AppendText(strText);
                paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Center;
                txtRange142.CharacterFormat.FontName = FONT_NAME;
                txtRange142.CharacterFormat.Bold     = false;
                txtRange142.CharacterFormat.FontSize = 10.0f;
                // Set width
                table5Row12.Cells[2].Width           = 80.0f;
                table5Row12.Cells[2].CellFormat.VerticalAlignment = VerticalAlignment.Middle;
                table5Row12.Cells[2].CellFormat.Borders.LineWidth = 1.0f;
                table5Row12.Cells[2].CellFormat.Borders.Right.LineWidth = 2.0f;

                #region "Bottom Border Last Row"
                // Depending if another previous row was drawn, change the border of the
                // bottom of the cell to two line weight for being the last row or single.
                for (int i = 11; i < 12; i++) {
                    if (bDocumentRowToPrint[i]) {
                        lastRow = false;
                        break;
                    }
                }
                if (lastRow) {
                    for (int j = 0; j < 3; j++) {
                        table5Row12.Cells[j].CellFormat.Borders.Bottom.LineWidth = 2.0f;
                    }
                }
                lastRow = true;
                #endregion
            }
            // Document 12 has no later slot, so its bottom border is set heavy without a scan.
            if (bDocumentRowToPrint[11]) {
                WTableRow table5Row13      = table5.Rows[iRowCounter2++];
                // Set height
                table5Row13.Height         = 8.0f;

                paragraph                  = table5Row13.Cells[0].AddParagraph();
                strText                    = doc_data.strDocsProvidedLabel12;
                IWTextRange txtRange150    = paragraph.AppendText(strText);
                paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Left;
                txtRange150.CharacterFormat.FontName = FONT_NAME;
                txtRange150.CharacterFormat.Bold     = false;
                txtRange150.CharacterFormat.FontSize = 10.0f;
                // Set width
                table5Row13.Cells[0].Width           = 140.0f;
                table5Row13.Cells[0].CellFormat.VerticalAlignment = VerticalAlignment.Middle;
                table5Row13.Cells[0].CellFormat.Borders.LineWidth = 1.0f;
                table5Row13.Cells[0].CellFormat.Borders.Left.LineWidth = 2.0f;

                paragraph                  = table5Row13.Cells[1].AddParagraph();
                string strDocs12           = doc_data.strDocsProvidedRemarks12;
                if (doc_data.strDocsProvidedDate12.Length > 0) {
                    strDocs12 = strDocs12 + ", dated " + doc_data.strDocsProvidedDate12;
                }
                strText                    = strDocs12;
                IWTextRange txtRange151    = paragraph.AppendText(strText);
                paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Left;
                txtRange151.CharacterFormat.FontName = FONT_NAME;
                txtRange151.CharacterFormat.Bold     = false;
                txtRange151.CharacterFormat.FontSize = 10.0f;
                // Set width
                table5Row13.Cells[1].Width           = 280.0f;
                table5Row13.Cells[1].CellFormat.VerticalAlignment = VerticalAlignment.Middle;
                table5Row13.Cells[1].CellFormat.Borders.LineWidth = 1.0f;

                paragraph                  = table5Row13.Cells[2].AddParagraph();
                strText                    = doc_data.strDocsProvidedSource12;
                IWTextRange txtRange152    = paragraph.AppendText(strText);
                paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Center;
                txtRange152.CharacterFormat.FontName = FONT_NAME;
                txtRange152.CharacterFormat.Bold     = false;
                txtRange152.CharacterFormat.FontSize = 10.0f;
                // Set width
                table5Row13.Cells[2].Width           = 80.0f;
                table5Row13.Cells[2].CellFormat.VerticalAlignment = VerticalAlignment.Middle;
                table5Row13.Cells[2].CellFormat.Borders.LineWidth = 1.0f;
                table5Row13.Cells[2].CellFormat.Borders.Right.LineWidth = 2.0f;

                #region "Bottom Border Last Row"
                // Always the last row
                for (int j = 0; j < 3; j++) {
                    table5Row13.Cells[j].CellFormat.Borders.Bottom.LineWidth = 2.0f;
                }
                #endregion
            }
            #endregion

            #region "Page Break"
            paragraph = section.AddParagraph();
            // This page break puts the assumptions on a new page after the documents table.
            paragraph.ParagraphFormat.PageBreakAfter = true;
            #endregion
            #endregion

            #region "Assumptions & Disclaimer On Third Page"
            //-------------------------------------------------------------------------
            // Assumptions & Disclaimer on Third page
            //-------------------------------------------------------------------------
            paragraph = section.AddParagraph();
            paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Left;
            // Heading for the assumptions page. It is bold and followed by a line break, like the
            // other section headings.
            IWTextRange txtRange010 = paragraph.AppendText("ASSUMPTIONS\n");
            txtRange010.CharacterFormat.FontName = FONT_NAME;
            txtRange010.CharacterFormat.Bold = true;
            txtRange010.CharacterFormat.FontSize = 10.0f;

            paragraph = section.AddParagraph();
            paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Left;
            String strAssumptionNote1 = "This ";
            // "Rigorous" must match exactly, including case, for the word to be added. Any other
            // analysis type produces "This structural analysis ...".
            if (doc_data.strAnalysisType == "Rigorous") {
                strAssumptionNote1 += "rigorous ";
            }
            strAssumptionNote1 += "structural analysis is based on the theoretical capacity of the members and is not a condition assessment of the tower.  This analysis is from information supplied, and therefore, its results are based on and are as accurate as that supplied data.  BELSADEX has made no independent determination, nor is it required to, of its accuracy.  The following assumptions were made for this structural analysis.\n";
            IWTextRange txtRangeAssumptionNote = paragraph.AppendText(strAssumptionNote1);
            txtRangeAssumptionNote.CharacterFormat.FontName = FONT_NAME;
            txtRangeAssumptionNote.CharacterFormat.Bold = false;
            txtRangeAssumptionNote.CharacterFormat.FontSize = 10.0f;
            paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Justify;

            #region "List of Assumptions"
            // A numbered list style named ListStyleN is added to the document once. The assumption
            // paragraphs refer to it by that name.
            ListStyle style = document.AddListStyle(ListType.Numbered, "ListStyleN");
            WListLevel slevel = style.Levels[0];

            // Set the font of the list numbers
            slevel.CharacterFormat.FontName = FONT_NAME;
            // The font and size on the list level control how the numbers look, separately from
            // the run formatting of each item's text.
            slevel.CharacterFormat.FontSize = 10.0f;
            bool firstTime = true;
            // Walks all twenty slots in order and skips empty ones, so filled slots 0, 2 and 5
            // print as items 1, 2 and 3.
            for (int i = 0; i < 20; i++) {
                if (strAssumptions[i].Length > 0) {
                    paragraph = section.AddParagraph();
                    IWTextRange txtRangeAssumption = paragraph.AppendText(strAssumptions[i]);
                    // First list level list format
                    if (firstTime) {
                        // Apply list to paragraph
                        paragraph.ListFormat.ApplyDefNumberedStyle();
                        // The first printed item starts the list: a default numbered style is
                        // applied, then ListStyleN is applied over it.
                        paragraph.ListFormat.ApplyStyle("ListStyleN");
                        firstTime = false;
                    }
                    else {
                        // Later items continue the same numbering instead of restarting at 1.
                        paragraph.ListFormat.ContinueListNumbering();
                    }
                    // A 36-point left indent with a −36-point first line gives a hanging indent:
                    // the number sits at the margin, and the item text and its wrapped lines align
                    // half an inch in.
                    paragraph.ParagraphFormat.LeftIndent = 36.0f;
                    paragraph.ParagraphFormat.FirstLineIndent = (0.0f - 36.0f);
                    txtRangeAssumption.CharacterFormat.FontName = FONT_NAME;
                    txtRangeAssumption.CharacterFormat.Bold = false;
                    txtRangeAssumption.CharacterFormat.FontSize = 10.0f;
                    paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Justify;
                }
            }
            #endregion

            paragraph = section.AddParagraph();
            // The leading line break leaves space after the last list item. If no assumption is
            // filled, the list is empty and this paragraph follows the introduction directly.
            String strDisclaimer = "\nIf any of these assumptions are not valid or have been made in error, this analysis may be affected, and BELSADEX Group should be allowed to review any new information to determine its effect on the structural integrity of the tower.";
            IWTextRange txtRangeDisclaimer = paragraph.AppendText(strDisclaimer);
            txtRangeDisclaimer.CharacterFormat.FontName = FONT_NAME;
            txtRangeDisclaimer.CharacterFormat.Bold = false;
            txtRangeDisclaimer.CharacterFormat.FontSize = 10.0f;
            paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Justify;

            paragraph = section.AddParagraph();
            // A page break puts the disclaimer of warranties on its own page.
            paragraph.ParagraphFormat.PageBreakAfter = true;
            #endregion

            #region "Disclaimer of Warranties"
            //-------------------------------------------------------------------------
            // Disclaimer of Warranties
            //-------------------------------------------------------------------------
            paragraph = section.AddParagraph();
            // The heading paragraph is left aligned, and the text paragraph below it is switched
            // to justified.
            paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Left;
            IWTextRange txtRange013 = paragraph.AppendText("DISCLAIMER OF WARRANTIES\n");
            txtRange013.CharacterFormat.FontName = FONT_NAME;
            txtRange013.CharacterFormat.Bold = true;
            txtRange013.CharacterFormat.FontSize = 10.0f;

            paragraph = section.AddParagraph();
            paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Left;
            String strDisclaimer1 = "BELSADEX GROUP has not performed a site visit to the tower to verify the member sizes or antenna/coax loading.  If the existing conditions are not as represented on the tower elevation contained in this report, we should be contacted immediately to evaluate the significance of the discrepancy.  This is not a condition assessment of the tower or foundation.  This report does not replace a full tower inspection.  The tower and foundations are assumed to have been properly fabricated, erected, maintained, in good condition, twist free, and plumb.\n\nThe engineering services rendered by BELSADEX GROUP in connection with this ";
            // The same exact "Rigorous" match as in the assumptions, here inserting the word with
            // a capital R.
            if (doc_data.strAnalysisType == "Rigorous") {
                strDisclaimer1 += "Rigorous ";
            }
            // The remaining disclaimer text is fixed. Blank lines between its paragraphs come from
            // double line breaks inside this one run.
            strDisclaimer1 += "Structural Analysis are limited to a computer analysis of the tower structure and theoretical capacity of its main structural members.  All tower components have been assumed to only resist dead loads when no other loads are applied.  No allowance was made for any damaged, bent, missing, loose, or rusted members (above and below ground).  No allowance was made for loose bolts or cracked welds.\n\nBELSADEX GROUP does not analyze the fabrication of the structure (including welding).  It is not possible to have all the very detailed information needed to perform a thorough analysis of every structural sub-component and connection of an existing tower.  BELSADEX GROUP provides a limited scope of service in that we cannot verify the adequacy of every weld, plate connection detail, etc.  The purpose of this report is to assess the feasibility of adding appurtenances usually accompanied by transmission lines to the structure.\n\nIt is the owner’s responsibility to determine the amount of ice accumulation in excess of the specified code recommended amount, if any, that should be considered in the structural analysis.\n\nThe attached sketches are a schematic representation of the analyzed tower.  If any material is fabricated from these sketches, the contractor shall be responsible for field verifying the existing conditions, proper fit, and clearance in the field.  Any mentions of structural modifications are reasonable estimates and should not be used as a precise construction document.  Precise modification drawings are obtainable from BELSADEX GROUP, but are beyond the scope of this report.\n\nMiscellaneous items such as antenna mounts, etc., have not been designed or detailed as a part of our work.  We recommend that material of adequate size and strength be purchased from a reputable tower manufacturer.\n\nBELSADEX GROUP makes no warranties, expressed and/or implied, in connection with this report and disclaims any liability arising from material, fabrication, and erection of this tower.  BELSADEX GROUP will not be responsible whatsoever for, or on account of, consequential or incidental damages sustained by any person, firm, or organization as a result of any data or conclusions contained in this report.  The maximum liability of BELSADEX GROUP pursuant to this report will be limited to the total fee received for preparation of this report.\n\n";
            IWTextRange txtRange14 = paragraph.AppendText(strDisclaimer1);
            txtRange14.CharacterFormat.FontName = FONT_NAME;
            txtRange14.CharacterFormat.Bold = false;
            txtRange14.CharacterFormat.FontSize = 10.0f;
            paragraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Justify;
            #endregion

            #region "Error Check To See If Some Document Is In Use"
            //-------------------------------------------------------------------------
            // Error Check To See If Some Document Is In Use
            //-------------------------------------------------------------------------
            string docOutputFile = doc_data.strDocReportPath + ".docx";
            // The output path is the caller's report path with .docx added. A path that already
            // ends in .docx becomes name.docx.docx.
            FileInfo oDocOutputFile         = new FileInfo(docOutputFile);
            FileCheck cFileCheck            = new FileCheck();
            // The file is written only when canCreateOpenFile returns true. It is saved in the
            // Word 2010 format and the document is closed before the file is passed to
            // Process.Start.
            if (cFileCheck.canCreateOpenFile(oDocOutputFile)) {
                // Save the document
                document.Save(docOutputFile, FormatType.Word2010);
                // Close the document
                document.Close();
                // Open the document with its default application
                Process.Start(docOutputFile);
            }
            else {
                // On this branch nothing is written. The message asks the user to close the open
                // files and generate the report again, and the method still ends with rtn at 1.
                MessageBox.Show("Some documents being generated are open. Please close the BELSADEX Report and/or the TAS spreadsheet, and press the Generate Report button again.",
                                "BELSADEX Report generation error",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                // Close the document
                document.Close();
            }
            #endregion

            // Reaching this line means no image check failed. The value alone does not say whether
            // the save branch ran.
            return rtn;
        }
        #endregion
    }
}
