using System.IO;
using System.Linq;
using System.Xml.Serialization;
using Autodesk.Revit.DB;
using BTLxXml;
using GarmeRen.CncUtils.Model.FileNamimg.Providers;
using GarmeRen.CncWood.BuisnessLogic.CncDataFormat.Implementations.Btl;
using GarmeRen.CncWood.BuisnessLogic.CncDataFormat.Implementations.EasyFrame;
using GarmeRen.CncWood.BuisnessLogic.CncDataFormat.Implementations.EasyFrameEzx;
using GarmeRen.CncWood.Service.CncDataFormat;
using Xunit;
using static EasyFrameEzf.EasyFrameEzf;
using static GarmeRen.Revit.FramingExtensions4D.Classes.CNC.MarkingConfig;

namespace GarmeRen.Tests;

public class CncExportTests
{
    private class IdNameProvider : INameProvider<Element>
    {
        public string GetName(Element item) => "Frame-" + item.Id;
    }

    [Fact]
    public void MarkingProvider_MapsTableRotatedAndNullTexts()
    {
        var provider = new MarkingTextPositionAndAlignmentProvider();

        Assert.Equal(147, provider.CalculateNumber(new TextType
        {
            TextYesNo = BtlMarkingTextYesNo.Yes, VerticalPosition = BtlMarkingVerticalPosition.Bottom,
            HorizontalPosition = BtlMarkingHorizontalPosition.Right,
        }));
        Assert.Equal(200, provider.CalculateNumber(new TextType
        {
            TextYesNo = BtlMarkingTextYesNo.No, VerticalPosition = BtlMarkingVerticalPosition.Top,
            HorizontalPosition = BtlMarkingHorizontalPosition.Left,
        }));
        Assert.Equal(1093, provider.CalculateNumber(new TextType { RotatedAsOverllaping = true }));
        Assert.Equal(197, provider.CalculateNumber(null));
    }

    [Fact]
    public void EasyFrameEzx_CopiesNamesInvertsCutAndWritesDiameterOnlyForHoleRadiusType()
    {
        var doc = new Document();
        var drilledType = new FamilySymbol(doc);
        drilledType.AddParameter("Hole Radius", 0.4375 / 12);
        var drilled = new Element(doc, drilledType.Id);
        var plain = new Element(doc, new FamilySymbol(doc).Id);
        var p1 = new Part { PartUniqueId = drilled.UniqueId, CutMe = true, PlanviewPoints = { new Point { X = 1, Y = 2 } } };
        var p2 = new Part { PartUniqueId = plain.UniqueId, CutMe = false };
        var batch = new Batch
        {
            Jobs =
            {
                new Job
                {
                    JobName = "Job", Bundles =
                    {
                        new Bundle
                        {
                            BundleName = "Bundle",
                            BuildingComponents = { new BuildingComponent { ComponentName = "Wall", Parts = { p1, p2 } } },
                        },
                    },
                },
            },
        };

        var ezx = EasyFrameEzx.CreateEzxFromEzfBatch(batch, [new(p1, drilled), new(p2, plain)]);

        Assert.All(ezx.ArrayOfEzxPart, p => Assert.Equal(("Job", "Bundle", "Wall"), (p.JobName, p.PackageName, p.StructureName)));
        var (first, second) = (ezx.ArrayOfEzxPart[0].Optionals, ezx.ArrayOfEzxPart[1].Optionals);
        Assert.Equal((false, true), (first.DoNotCut, second.DoNotCut));
        Assert.Equal(0.88, first.Diameter);
        Assert.Equal(2, ezx.ArrayOfEzxPart[0].PlanviewPoints.Single().Y);
        var xml = new StringWriter();
        new XmlSerializer(typeof(EasyFrameEzx.EasyFrameData)).Serialize(xml, ezx);
        Assert.Single(xml.ToString().Split('\n'), line => line.Contains("<Diameter>"));
        Assert.StartsWith("GarmeRen.CncWood ",
            EasyFrameEzx.CreateEzxFromEzfBatch(new Batch(), null).EzxParameters.SourceApplication);
    }

    [Fact]
    public void FileNameProviders_AppendTheirExtension()
    {
        var element = new Element(new Document());

        Assert.Equal("Frame-1.btl", FileNameProviderBtl.Create(new IdNameProvider()).GetFileName(element));
        Assert.Equal("Frame-1.CDT", FileNameProviderCdt4.Create(new IdNameProvider()).GetFileName(element));
    }
}
