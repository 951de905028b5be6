// Does the host's part: builds a small document in the Revit stand-in and calls each job once.
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Mechanical;
using GalriNex.DebugUtilities;
using GalriNex.Geometry;
using Tallenex.RevitUE.Extentions.Common.Controls;
using Tallenex.RevitUE.Extentions.Common.Controls.DataReader;
using Tallenex.RevitUE.Extentions.InsertElements.VirtualGrid;
using Tallenex.RevitUE.Extentions.InsertElements.VirtualGrid.Grouping;
using Tallenex.RevitUE.Extentions.MEP.CompleteSystemElementsWalker;
using Tallenex.RevitUE.Extentions.Utilities;

public static class Program
{
    public static void Main(string[] args)
    {
        // The first command-line argument picks the group ID looked up below; with none given,
        // group A is used.
        string groupId = args.Length > 0 ? args[0] : "A";

        // The tests pin these bounds at -1e18 and 1e18.
        Console.WriteLine($"Open interval: ({Constants.DOUBLE_MIN_VALUE}, {Constants.DOUBLE_MAX_VALUE})");

        // Indexes 1 and 2 repeat, so Distinct with the index comparer keeps the first curve of
        // each index and prints 1, 2, 3.
        var curves = new[] { 1, 2, 1, 3, 2 }.Select(i => new CurveData { Index = i });
        Console.WriteLine("Indexes kept: " + string.Join(", ", curves.Distinct(new CurveDataIndexComparer()).Select(c => c.Index)));

        // DebugUtils writes through Trace, so without this console listener its line would not
        // show in the console.
        Trace.Listeners.Add(new ConsoleTraceListener());
        DebugUtils.WriteLine("Debug line from the example");
        Console.WriteLine($"Private memory: {DebugUtils.GetCurrentProcessPrivateMemorySize64()} bytes");

        // Passing a family id fills all three ids; the 16 by 16 bitmap comes back as the preview
        // and prints as 16x16.
        var tag = new TreeNodeTagInfo(new ElementId(-2008055), new ElementId(300), new ElementId(301), new Bitmap(16, 16));
        Console.WriteLine($"Tree tag: category {tag.CategoryId.IntegerValue}, family {tag.FamilyId.IntegerValue}, type {tag.TypeId.IntegerValue}, preview {tag.PreviewImage.Width}x{tag.PreviewImage.Height}");
        var field = new BidBrowserTreeViewTag("Level", "Level 1", "Level: Level 1");
        Console.WriteLine($"Field tag: {field.FieldName} = {field.FieldValue} ({field.Caption})");

        Console.WriteLine($"Columns: {DataReaderGlobalParameters.columnName_Name}, {DataReaderGlobalParameters.columnName_Type}, {DataReaderGlobalParameters.columnName_Guid}, header {DataReaderGlobalParameters.header_ID}");
        var parameterInfo = new DataReaderParameterInfo("Length", "Length", "Millimeters");
        Console.WriteLine($"Parameter info: {parameterInfo.parameterType}, {parameterInfo.unitType}, {parameterInfo.displayUnitType}");
        // Removing wordOST from each import word leaves Rooms and MEPSpaces, the text the tests
        // check.
        Console.WriteLine("Import words: " + RoomSpaceGlobalParameters.wordRooms.Replace(RoomSpaceGlobalParameters.wordOST, "")
            + ", " + RoomSpaceGlobalParameters.wordMEPSpaces.Replace(RoomSpaceGlobalParameters.wordOST, ""));

        // Each element adds itself to its document when constructed, so the two spaces (ids 1 and
        // 2) and the instances below need no separate registration.
        var document = new Document();
        var space = new Space(document, 1);
        var otherSpace = new Space(document, 2);
        int nextId = 10;
        foreach (var (inSpace, group) in new[] { (space, "A"), (space, "B"), (otherSpace, "A"), (space, "A") })
            new FamilyInstance(document, nextId++) { Space = inSpace }.Parameters[RvtGroup.parameterName_GroupId] = new Parameter(group);
        // With the default group A this prints 10, 13, the same-space, same-group instances in
        // document order, as the tests expect for this case.
        var instances = new VirtualGridGroupingManager().GetGroupElementsVG(space, groupId);
        Console.WriteLine($"Group {groupId} in space 1: " + string.Join(", ", instances.Select(i => i.Id.IntegerValue)));

        var fixtures = new PipeFixtureInformation { SK = 5 };
        fixtures.FixturIdList.AddRange(new[] { 10, 13 });
        string fileName = Path.Combine(Path.GetTempPath(), "PipeFixtureInformation.xml");
        // One overload writes the XML to the file and another returns it as a string, so the same
        // data is shown twice.
        Serializer.SerializeXml(fixtures, fileName);
        Console.WriteLine("Saved to " + fileName);
        Console.WriteLine(Serializer.SerializeXml(fixtures));
        var status = SystemManager.ConnectionStatus.ConnectedToClosingFitting;
        // ConnectedToClosingFitting prints as its name followed by 3, its fixed number.
        Console.WriteLine($"Connection status: {status} = {(int)status}");
    }
}
