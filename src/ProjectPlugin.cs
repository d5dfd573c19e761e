using System;
using System.Collections.Generic;
using System.Linq;
using Rhino;
using Rhino.Commands;
using Rhino.Geometry;

namespace RhinoCodePlatform.Rhino3D.Projects.Plugin
{
  /// <summary>
  /// The script runtime: each command's script under its CommandId.
  /// </summary>
  public static class ProjectPlugin
  {
    static Dictionary<Guid, Func<RhinoDoc, Result>> s_scripts;

    /// <summary>
    /// Sets up the script runtime once; later calls leave it as it is.
    /// </summary>
    public static void Initialize()
    {
      // Both Guids belong to the same command, from two versions of the code.
      s_scripts ??= new()
      {
        [new Guid("71ab6575-7d1b-46f5-a6a3-5d34a4d6cd2e")] = FacadePanelFrom3D,
        [new Guid("86e44aad-8fba-42aa-948e-928dd2346316")] = FacadePanelFrom3D,
      };
    }

    /// <summary>
    /// Runs the script found by id and returns its Result unchanged.
    /// </summary>
    public static Result RunCode(Command command, Guid id, RhinoDoc doc, RunMode mode)
    {
      if (!s_scripts.TryGetValue(id, out var script))
      {
        RhinoApp.WriteLine($"{command.EnglishName}: no script for {id}.");
        return Result.Failure;
      }
      return script(doc);
    }

    /// <summary>
    /// Adds the front view of each 3D panel, laid flat in the XY plane.
    /// </summary>
    static Result FacadePanelFrom3D(RhinoDoc doc)
    {
      var panels = doc.Objects.Where(panel => panel.Any(p => p.Z != 0)).ToList();
      if (panels.Count == 0)
      {
        RhinoApp.WriteLine("No 3D panel in the document.");
        return Result.Nothing;
      }
      foreach (var panel in panels)
      {
        var front = new Polyline();
        front.AddRange(panel.Select(p => new Point3d(p.X, p.Z, 0)));
        doc.Objects.Add(front);
      }
      return Result.Success;
    }
  }
}
