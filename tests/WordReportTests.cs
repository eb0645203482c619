/*
 * Builds Word reports with CreateDOC, reopens the saved .docx with the Open XML SDK and checks its
 * body paragraphs, tables, headers and footers, numbering and images. EmptyData sets every string
 * field to "" first, so a test assigns only the fields it examines. Text and Rows flatten elements
 * to plain strings, so table contents compare as string arrays. Picture writes solid-colour images
 * for the four picture paths. Tests for bad input go through TestSupport to close the message box
 * and read its caption and the returned code.
 */
using System.Collections.Generic;
using System.Drawing;
using Color = System.Drawing.Color;
using System.IO;
using System.Linq;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;
using NETInterfaceDOC;
using Xunit;

namespace ReportTests
{
    public class WordReportTests
    {
        /// <summary>A container with every string set to "" and the report path in a new folder.</summary>
        static NETDocDataContainer EmptyData()
        {
            var data = new NETDocDataContainer();
            // Only string fields are reset; the bool flags keep their default false unless a test
            // sets them.
            foreach (var field in typeof(NETDocDataContainer).GetFields().Where(f => f.FieldType == typeof(string)))
            {
                field.SetValue(data, "");
            }
            // The path carries no extension; the report adds ".docx", as Open shows.
            data.strDocReportPath = Path.Combine(TestSupport.NewFolder(), "report");
            return data;
        }

        static string Picture(string folder, string name, Color color)
        {
            string path = Path.Combine(folder, name + ".png");
            using (var bitmap = new Bitmap(120, 60))
            using (Graphics graphics = Graphics.FromImage(bitmap))
            {
                graphics.Clear(color);
                bitmap.Save(path);
            }
            return path;
        }

        /// <summary>A paragraph's or cell's text, with its line breaks as "\n" and tabs as "\t".</summary>
        static string Text(OpenXmlElement element)
        {
            // Descendants yields nodes in document order. A Break with a Type, such as a page
            // break, adds nothing, so only plain line breaks become "\n".
            return string.Concat(element.Descendants().Select(e =>
                e is Text text ? text.Text : e is Break br && br.Type == null ? "\n" : e is TabChar ? "\t" : ""));
        }

        static string[][] Rows(Table table)
        {
            // Each row becomes one string per cell, so Rows(t)[r][c] is the text of cell c in row
            // r.
            return table.Elements<TableRow>().Select(row => row.Elements<TableCell>().Select(Text).ToArray()).ToArray();
        }

        static WordprocessingDocument Open(NETDocDataContainer data)
        {
            return WordprocessingDocument.Open(data.strDocReportPath + ".docx", false);
        }

        /// <summary>Runs the report; the return value is lost when opening the saved file fails.</summary>
        static void Create(NETDocDataContainer data)
        {
            // CreateDOC's return value is discarded here. Tests that check it call CreateDOC
            // themselves inside TestSupport.
            TestSupport.RunAndOpen(() => new NETClassDOC().CreateDOC(data));
        }

        [Fact]
        public void ReportWithFullDataHoldsEverySection()
        {
            NETDocDataContainer data = EmptyData();
            string folder = Path.GetDirectoryName(data.strDocReportPath);
            // The default header expected below includes "Modified" with this flag set.
            data.bHasPreviousModificationDesign = true;
            data.strSiteTowerHeight = "150";
            data.strSiteTowerType = "Monopole";
            data.strSiteUSID = "12345";
            data.strSiteFA = "FA-9";
            data.strSiteName = "Hilltop";
            data.strClientCompany = "Client Co";
            data.strBELSADEXProjectManagerName = "Pat Manager";
            data.strDate = "March 3, 2026";
            data.strAnalysisType = "Rigorous";
            data.strStressLevelPercent = "85.2";
            data.strStressLevelPassFail = "Pass";
            data.strMemberDesignation_1 = "Leg";
            data.strMemberCapacity_1 = "45";
            data.strMemberPassFail_1 = "Pass";
            // Member 2 is left empty and member 3 exceeds 100% with "Fail"; the member table below
            // checks both cases.
            data.strMemberDesignation_3 = "Diagonal";
            data.strMemberCapacity_3 = "105";
            data.strMemberPassFail_3 = "Fail";
            data.strMPCapacityAnchRods = "50";
            data.strMPCapacityAnchRodsPassFail = "Pass";
            data.strMPCapacityFoundation = "60";
            data.strMPCapacityFoundationPassFail = "Pass";
            data.strTowerSummaryAndResultsNotes = "Capacities include the proposed loads.";
            data.strDocsProvidedLabel1 = "Tower Drawings";
            data.strDocsProvidedRemarks1 = "Drawing set";
            data.strDocsProvidedDate1 = "01/02/2020";
            data.strDocsProvidedSource1 = "Client";
            data.strDocsProvidedLabel3 = "Geotech Report";
            data.strDocsProvidedRemarks3 = "Soil borings";
            data.strAssumptions1 = "First assumption.";
            data.strAssumptions3 = "Third assumption.";
            // The four pictures are separate files, and four image parts are expected at the end.
            data.strClientLogoPath = Picture(folder, "client", Color.Red);
            data.strBELSADEXLogoPath = Picture(folder, "company", Color.Green);
            data.strEngSignaturePath = Picture(folder, "signature", Color.Blue);
            data.strEngStampPath = Picture(folder, "stamp", Color.Black);

            Create(data);

            using (WordprocessingDocument document = Open(data))
            {
                MainDocumentPart main = document.MainDocumentPart;
                Body body = main.Document.Body;
                // Only top-level paragraphs are joined, so text inside tables is not part of
                // bodyText.
                string bodyText = string.Join("\n", body.Elements<Paragraph>().Select(Text));
                SectionProperties section = body.GetFirstChild<SectionProperties>();
                Assert.NotNull(section.GetFirstChild<TitlePage>());
                // Finds the single header or footer reference of the given type in the body's
                // section properties and returns the text of the part it points to. Single throws
                // when the reference is missing or repeated.
                string Part(HeaderFooterValues type, bool header)
                {
                    string id = header ? section.Elements<HeaderReference>().Single(r => r.Type == type).Id
                                       : section.Elements<FooterReference>().Single(r => r.Type == type).Id;
                    return Text(main.GetPartById(id).RootElement);
                }

                // The letterhead stands only in the first page's footer; "Page x of y" from page 2.
                Assert.StartsWith("100 Example Road", Part(HeaderFooterValues.First, false));
                Assert.DoesNotContain("100 Example Road", bodyText);
                Assert.Equal("", Part(HeaderFooterValues.First, true));
                // The "\t" between the title and the USID comes from a TabChar in the header.
                Assert.Equal("150 Ft. Modified Monopole - Structural Evaluation\tVALDARIX USID: 12345", Part(HeaderFooterValues.Default, true));
                FooterPart footer = main.FooterParts.Single(f => Text(f.Footer).Contains("Page "));
                // The date, page number and page count are simple fields, in this order, each
                // instruction padded with spaces.
                Assert.Equal(new[] { " DATE ", " PAGE ", " NUMPAGES " }, footer.Footer.Descendants<SimpleField>().Select(f => f.Instruction.Value));

                // In body order the tables are: cover (0), title block (1), results (2), members
                // (3) and documents provided (4).
                Table[] tables = body.Elements<Table>().ToArray();
                Assert.Equal(new[] { "Client Co", "Pat Manager" }, Rows(tables[0])[0]);
                // The cell ends in a space with nothing after it, as no number is supplied in this
                // data.
                Assert.Equal("BELSADEX# ", Rows(tables[0])[6][1]);
                Assert.Equal("March 3, 2026", Rows(tables[0])[7][1]);
                // The analysis type "Rigorous" appears upper-cased in the title.
                Assert.Equal("RIGOROUS STRUCTURAL ANALYSIS REPORT ", Rows(tables[1])[0].Single());
                Assert.Equal("Site USID:\nSite FA:\nSite Name:\nVALDARIX Project:", Rows(tables[1])[2][1]);
                // The project value is empty, so the cell ends in a line break after "Hilltop".
                Assert.Equal("12345\nFA-9\nHilltop\n", Rows(tables[1])[2][2]);
                Assert.Equal(new[] { "Tower Stress Level with Proposed Equipment:", "85.2%", "Pass" }, Rows(tables[2])[0]);
                // SST and GT foundation values are "", so the ratio comes from the monopole value
                // 60, with "%" appended.
                Assert.Equal(new[] { "Foundation Ratio with Proposed Equipment:", "60%", "Pass" }, Rows(tables[2])[1]);

                // Skipped member 2 leaves no gap; the failing member's row is bold.
                string[][] members = Rows(tables[3]);
                Assert.Equal(new[] { "Member", "Capacity", "Results" }, members[0]);
                Assert.Equal(new[] { "Leg", "45%", "Pass" }, members[1]);
                Assert.Equal(new[] { "Diagonal", "105%", "Fail" }, members[2]);
                Assert.Equal(new[] { "Anchor Rods", "50%", "Pass" }, members[3]);
                Assert.Equal(new[] { "Foundation", "60%", "Pass" }, members[4]);
                // The notes take a single-cell row, prefixed with "*) ".
                Assert.Equal(new[] { "*) Capacities include the proposed loads." }, members[5]);
                TableRow[] memberRows = tables[3].Elements<TableRow>().ToArray();
                Assert.All(memberRows[2].Descendants<Run>(), run => Assert.NotNull(run.RunProperties.Bold));
                Assert.All(memberRows[1].Descendants<Run>(), run => Assert.Null(run.RunProperties.Bold));
                // The heading row is shaded light grey.
                Assert.Equal("D3D3D3", memberRows[0].Descendants<Shading>().First().Fill.Value);

                // Remarks and date are joined as "remarks, dated date". Document 3 has no date or
                // source, so only its remarks show and the source cell is "". The skipped document
                // 2 leaves just a header and two rows.
                Assert.Equal(new[] { "Tower Drawings", "Drawing set, dated 01/02/2020", "Client" }, Rows(tables[4])[1]);
                Assert.Equal(new[] { "Geotech Report", "Soil borings", "" }, Rows(tables[4])[2]);
                Assert.Equal(3, Rows(tables[4]).Length);

                // The empty assumption is left out; the others form one numbered list.
                Paragraph[] assumptions = body.Elements<Paragraph>().Where(p => p.ParagraphProperties?.NumberingProperties != null).ToArray();
                Assert.Equal(new[] { "First assumption.", "Third assumption." }, assumptions.Select(Text));
                // A single distinct numbering id means the two assumptions continue one list.
                Assert.Single(assumptions.Select(p => p.ParagraphProperties.NumberingProperties.NumberingId.Val.Value).Distinct());
                Assert.Contains("This rigorous structural analysis", bodyText);

                // Logos, signature and stamp float behind the text.
                Assert.Equal(4, body.Descendants<DocumentFormat.OpenXml.Drawing.Wordprocessing.Anchor>().Count(a => a.BehindDoc.Value));
                Assert.Equal(4, main.ImageParts.Count());
            }
        }

        /// <summary>
        /// Columns: SST value and result, guyed base, guyed anchor, monopole, then the expected
        /// ratio and result. The guyed rows expect the larger of the two guyed values: 70 over 62,
        /// and 62 over 45.
        /// </summary>
        [Theory]
        [InlineData("40", "Pass", "", "", "", "", "", "", "40%", "Pass")]       // self-supporting tower
        [InlineData("", "", "70", "Pass", "62", "Pass", "", "", "70%", "Pass")]  // guyed: the tower base is higher
        [InlineData("", "", "45", "Pass", "62", "Fail", "", "", "62%", "Fail")]  // guyed: a failing guy anchor wins
        [InlineData("40", "Pass", "", "", "", "", "55", "Fail", "55%", "Fail")]  // a monopole value wins
        public void FoundationRatioIsChosenByTowerType(string sst, string sstResult, string gtBase, string gtBaseResult,
            string gtGuy, string gtGuyResult, string mp, string mpResult, string ratio, string result)
        {
            NETDocDataContainer data = EmptyData();
            data.strSSTCapacityFoundation = sst;
            data.strSSTCapacityFoundationPassFail = sstResult;
            data.strGTCapacityFoundation = gtBase;
            data.strGTCapacityFoundationPassFail = gtBaseResult;
            data.strGTCapacityGuyAnchFoundation = gtGuy;
            data.strGTCapacityGuyAnchFoundationPassFail = gtGuyResult;
            data.strMPCapacityFoundation = mp;
            data.strMPCapacityFoundationPassFail = mpResult;

            Create(data);

            using (WordprocessingDocument document = Open(data))
            {
                // The results table is the third in the body, and its row 1 is the foundation
                // ratio.
                Table results = document.MainDocumentPart.Document.Body.Elements<Table>().ElementAt(2);
                Assert.Equal(new[] { "Foundation Ratio with Proposed Equipment:", ratio, result }, Rows(results)[1]);
            }
        }

        [Fact]
        public void DishesAddTwistAndSwayRows()
        {
            NETDocDataContainer data = EmptyData();
            data.bModelHasDishes = true;
            data.strTwist = "0.12";
            data.strSway = "0.34";

            Create(data);

            using (WordprocessingDocument document = Open(data))
            {
                string[][] rows = Rows(document.MainDocumentPart.Document.Body.Elements<Table>().ElementAt(2));
                // The dishes flag adds two rows after the stress and foundation rows. Each new row
                // gets "°" after its value and an empty result cell.
                Assert.Equal(4, rows.Length);
                Assert.Equal(new[] { "Twist:", "0.12°", "" }, rows[2]);
                Assert.Equal(new[] { "Sway:", "0.34°", "" }, rows[3]);
            }
        }

        [Fact]
        public void OnlyRigorousAnalysisAddsItsWord()
        {
            NETDocDataContainer data = EmptyData();
            // "Standard" drops the word from both sentences, compared with "This rigorous
            // structural analysis" in the full report.
            data.strAnalysisType = "Standard";

            Create(data);

            using (WordprocessingDocument document = Open(data))
            {
                string text = Text(document.MainDocumentPart.Document.Body);
                Assert.Contains("This structural analysis is based", text);
                Assert.Contains("in connection with this Structural Analysis", text);
            }
        }

        /// <summary>
        /// Each entry names one picture-path field, which the theory sets by reflection.
        /// </summary>
        public static IEnumerable<object[]> PicturePaths()
        {
            yield return new object[] { "strClientLogoPath" };
            yield return new object[] { "strBELSADEXLogoPath" };
            yield return new object[] { "strEngSignaturePath" };
            yield return new object[] { "strEngStampPath" };
        }

        [Theory]
        [MemberData(nameof(PicturePaths))]
        public void MissingPictureStopsTheReport(string field)
        {
            NETDocDataContainer data = EmptyData();
            // Points at a file in the test folder that is never created.
            typeof(NETDocDataContainer).GetField(field).SetValue(data, Path.Combine(Path.GetDirectoryName(data.strDocReportPath), "missing.png"));
            // -1 is a sentinel, so the assertion below shows CreateDOC returned 0 rather than
            // never returning.
            int result = -1;

            string caption = TestSupport.CloseMessageBox(() => result = new NETClassDOC().CreateDOC(data));

            Assert.Equal("BELSADEX Report generation error", caption);
            Assert.Equal(0, result);
            // No .docx is written when a picture is missing.
            Assert.False(File.Exists(data.strDocReportPath + ".docx"));
        }

        [Fact]
        public void ReportHeldOpenShowsMessageAndIsNotRewritten()
        {
            NETDocDataContainer data = EmptyData();
            int result = -1;

            string caption = TestSupport.CallWhileOpen(data.strDocReportPath + ".docx", () => result = new NETClassDOC().CreateDOC(data));

            Assert.Equal("BELSADEX Report generation error", caption);
            // A held file gives 1, unlike the 0 for a missing picture. CallWhileOpen also checks
            // that the file kept its content.
            Assert.Equal(1, result);
        }
    }
}
