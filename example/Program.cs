using System;
using System.Xml.Serialization;
using Autodesk.Revit.DB;
using BTLxXml;
using GarmeRen.CncUtils.Model.FileNamimg.Providers;
using GarmeRen.CncWood.BuisnessLogic.CncDataFormat.Implementations.Btl;
using GarmeRen.CncWood.BuisnessLogic.CncDataFormat.Implementations.EasyFrame;
using GarmeRen.CncWood.BuisnessLogic.CncDataFormat.Implementations.EasyFrameEzx;
using GarmeRen.CncWood.Service.CncDataFormat;
using static EasyFrameEzf.EasyFrameEzf;
using static GarmeRen.Revit.FramingExtensions4D.Classes.CNC.MarkingConfig;

namespace GarmeRen.Example;

/// <summary>
/// Exports a small stand-in model: EZX data of an EZF batch, BTL marking codes and file names.
/// </summary>
public static class Program
{
    private class PartNameProvider : INameProvider<Element>
    {
        public string GetName(Element item) => "Part-" + item.Id;
    }

    public static void Main()
    {
        var doc = new Document();
        var studType = new FamilySymbol(doc);
        studType.AddParameter("Hole Radius", 0.5 / 12);
        var stud = new Element(doc, studType.Id);
        var plate = new Element(doc, new FamilySymbol(doc).Id);

        var studPart = new Part
        {
            PartId = "S1", PartUniqueId = stud.UniqueId, Material = "SPF 2x4", PartTypeName = "Stud", CutMe = true,
            ElevationPoints = { new Point { X = 0, Y = 0 }, new Point { X = 0, Y = 96 } },
        };
        var platePart = new Part
        {
            PartId = "P1", PartUniqueId = plate.UniqueId, Material = "SPF 2x4", PartTypeName = "Plate", CutMe = false,
            PlanviewPoints = { new Point { X = 0, Y = 0 }, new Point { X = 120, Y = 0 } },
        };
        var batch = new Batch();
        var wall = new BuildingComponent { ComponentName = "Wall W1", Parts = { studPart, platePart } };
        batch.Jobs.Add(new Job { JobName = "House", Bundles = { new Bundle { BundleName = "Level 1", BuildingComponents = { wall } } } });

        var ezx = EasyFrameEzx.CreateEzxFromEzfBatch(batch,
            [new EasyFramePartElementWrapper(studPart, stud), new EasyFramePartElementWrapper(platePart, plate)]);
        new XmlSerializer(typeof(EasyFrameEzx.EasyFrameData)).Serialize(Console.Out, ezx);
        Console.WriteLine();

        var marking = new MarkingTextPositionAndAlignmentProvider();
        var centered = new TextType
        {
            TextYesNo = BtlMarkingTextYesNo.Yes, VerticalPosition = BtlMarkingVerticalPosition.Center,
            HorizontalPosition = BtlMarkingHorizontalPosition.Auto,
        };
        var hidden = new TextType
        {
            TextYesNo = BtlMarkingTextYesNo.No, VerticalPosition = BtlMarkingVerticalPosition.Bottom,
            HorizontalPosition = BtlMarkingHorizontalPosition.Left,
        };
        Console.WriteLine($"BTL marking code, text centered: {marking.CalculateNumber(centered)}");
        Console.WriteLine($"BTL marking code, no text bottom left: {marking.CalculateNumber(hidden)}");

        Console.WriteLine($"BTL file: {FileNameProviderBtl.Create(new PartNameProvider()).GetFileName(stud)}");
        Console.WriteLine($"CDT file: {FileNameProviderCdt4.Create(new PartNameProvider()).GetFileName(stud)}");
    }
}
