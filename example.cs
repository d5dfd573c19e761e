#:project src/Plugin.csproj
// Plays the host program's part: each argument is one panel, its points "x,y,z" separated by spaces.
using Rhino;
using Rhino.Geometry;
using RhinoCodePlatform.Rhino3D.Projects.Plugin;

var doc = new RhinoDoc();
foreach (var arg in args)
{
  var panel = new Polyline();
  foreach (var point in arg.Split(' ', StringSplitOptions.RemoveEmptyEntries))
  {
    var xyz = point.Split(',').Select(double.Parse).ToArray();
    panel.Add(new Point3d(xyz[0], xyz[1], xyz[2]));
  }
  doc.Objects.Add(panel);
}
var command = new ProjectCommand_86e44aad();
Console.WriteLine($"{command.EnglishName}: {command.Run(doc)}");
foreach (var added in doc.Objects.Skip(args.Length))
{
  Console.WriteLine(string.Join(" ", added.Select(p => $"({p.X},{p.Y},{p.Z})")));
}
