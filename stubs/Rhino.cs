// Stand-in for RhinoCommon, the API of the CAD program that loads this plug-in; it holds only what the plug-in uses.
using System;
using System.Collections.Generic;

namespace Rhino
{
  public class RhinoDoc
  {
    public List<Geometry.Polyline> Objects { get; } = new();
  }

  public static class RhinoApp
  {
    public static void WriteLine(string message) => Console.WriteLine(message);
  }
}

namespace Rhino.Commands
{
  public enum Result { Success, Nothing, Failure }

  public enum RunMode { Interactive }

  public enum Style { ScriptRunner }

  public class CommandStyleAttribute : Attribute
  {
    public CommandStyleAttribute(Style style) { }
  }

  public abstract class Command
  {
    public abstract string EnglishName { get; }

    protected abstract string CommandContextHelpUrl { get; }

    protected abstract Result RunCommand(RhinoDoc doc, RunMode mode);

    // What the host does when the command's name is typed.
    public Result Run(RhinoDoc doc) => RunCommand(doc, RunMode.Interactive);
  }
}

namespace Rhino.Geometry
{
  public record struct Point3d(double X, double Y, double Z);

  public class Polyline : List<Point3d>
  {
  }
}

namespace Rhino.DocObjects { }
namespace Rhino.Collections { }
namespace Rhino.Input { }
namespace Rhino.Input.Custom { }
namespace Rhino.UI { }
