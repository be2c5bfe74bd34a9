// Stand-in for the ERP's DI API (SAPbobsCOM), which needs the ERP and Windows COM: attachments,
// stored in OATC and ATC1 with each line pointing at its file.
namespace SAPbobsCOM;

public class Attachments2(Company company) : BusinessObject(company)
{
    private int _absEntry;

    public Attachments2_Lines Lines { get; } = new();

    public bool GetByKey(int absEntry)
    {
        if (Load("OATC", "\"AbsEntry\" = $p0", absEntry) == null) return false;
        _absEntry = absEntry;
        Lines.Reset(Company.Query("""SELECT * FROM ATC1 WHERE "AbsEntry" = $p0 ORDER BY "Line" """, absEntry).Records()
            .Select(row => new Attachments2_Lines.Line
            {
                SourcePath = row["srcPath"] as string ?? "",
                FileName = row["FileName"] as string ?? "",
                FileExtension = row["FileExt"] as string ?? "",
                FreeText = row["FreeText"] as string ?? ""
            }));
        return true;
    }

    /// <summary>
    /// Stores the attachment under the next AbsEntry, its lines numbered from 1 and dated today.
    /// </summary>
    public int Add()
    {
        var absEntry = (int)Company.Query("""SELECT COALESCE(MAX("AbsEntry"), 0) + 1 FROM OATC""").Rows[0][0]!;
        Company.Query("""INSERT INTO OATC ("AbsEntry") VALUES ($p0)""", absEntry);
        for (var i = 0; i < Lines.Count; i++)
        {
            Lines.SetCurrentLine(i);
            Company.Query("""INSERT INTO ATC1 ("AbsEntry", "Line", "srcPath", "FileName", "FileExt", "Date", "FreeText") VALUES ($p0, $p1, $p2, $p3, $p4, $p5, $p6)""",
                absEntry, Lines.LineNum, Lines.SourcePath, Lines.FileName, Lines.FileExtension, DateTime.Today.ToString("yyyy-MM-dd"), Lines.FreeText);
        }
        Company.Succeeded(true, 0, "");
        return 0;
    }

    public string GetAsXML() => Company.BomXml(BoObjectTypes.oAttachments2, "OATC", "ATC1", "AbsEntry", _absEntry);
}

public class Attachments2_Lines : Lines<Attachments2_Lines.Line>
{
    /// <summary>
    /// The 1-based number of the current line, the ATC1 Line.
    /// </summary>
    public int LineNum => Index + 1;
    public string FileName { get => Current.FileName; set => Current.FileName = value; }
    public string FileExtension { get => Current.FileExtension; set => Current.FileExtension = value; }
    public string SourcePath { get => Current.SourcePath; set => Current.SourcePath = value; }
    public string FreeText { get => Current.FreeText; set => Current.FreeText = value; }

    public class Line
    {
        public string FileName = "";
        public string FileExtension = "";
        public string SourcePath = "";
        public string FreeText = "";
    }
}
