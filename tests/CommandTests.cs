/*
 * Runs each command through Run on a fresh in-memory document and checks both the returned Result
 * and what ends up in Objects.
 */
using Rhino;
using Rhino.Commands;
using Rhino.Geometry;
using RhinoCodePlatform.Rhino3D.Projects.Plugin;
using Xunit;

public class CommandTests
{
  [Fact]
  public void AddsTheFrontViewOfEach3DPanelOnly()
  {
    var doc = new RhinoDoc();
    doc.Objects.Add(new Polyline { new Point3d(0, 1, 0), new Point3d(2, 1, 0), new Point3d(2, 1, 3) });
    // Every Z here is zero, so this panel should get no front view.
    doc.Objects.Add(new Polyline { new Point3d(0, 0, 0), new Point3d(1, 0, 0) });

    Assert.Equal(Result.Success, new ProjectCommand_71ab6575().Run(doc));
    Assert.Equal(3, doc.Objects.Count);
    // The front view maps (x, y, z) to (x, z, 0), so (2, 1, 3) becomes (2, 3, 0).
    Assert.Equal(new[] { new Point3d(0, 0, 0), new Point3d(2, 0, 0), new Point3d(2, 3, 0) }, doc.Objects[2]);
  }

  [Fact]
  public void EmptyDocumentGivesNothing()
  {
    var doc = new RhinoDoc();

    Assert.Equal(Result.Nothing, new ProjectCommand_86e44aad().Run(doc));
    Assert.Empty(doc.Objects);
  }
}
