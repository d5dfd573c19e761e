using System;

using Rhino;
using Rhino.Commands;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using Rhino.UI;

using RhinoCodePlatform.Rhino3D.Projects;

namespace RhinoCodePlatform.Rhino3D.Projects.Plugin
{
  /// <summary>
  /// Represents the command instance.
  /// </summary>
  [CommandStyle(Style.ScriptRunner)]
  public class ProjectCommand_86e44aad : Command
  {
    /// <summary>
    /// Gets the unique identifier of the command.
    /// </summary>
    public Guid CommandId { get; } = new Guid("86e44aad-8fba-42aa-948e-928dd2346316");

    /// <summary>
    /// Initializes a new instance of the command instance.
    /// </summary>
    public ProjectCommand_86e44aad()
    {
      // Rhino only creates one instance of each command class defined in a
      // plug-in, so it is safe to store a refence in a static property.
      Instance = this;
    }

    /// <summary>
    /// Gets the command instance.
    /// </summary>
    public static ProjectCommand_86e44aad Instance { get; private set; }

    /// <summary>
    /// Gets the command English name.
    /// </summary>
    public override string EnglishName { get { return "ValbeNor_Facade_Panel_from_3D"; } }

    /// <inheritdoc />
    protected override string CommandContextHelpUrl { get { return ""; } }

    /// <inheritdoc />
    protected override Result RunCommand(RhinoDoc doc, RunMode mode)
    {
      // The script runtime must be initialized before any script can run, so this call comes first
      // on every invocation; it runs each time the command does rather than once at plug-in load.
      ProjectPlugin.Initialize();
      // CommandId selects which script runs, so changing the GUID unlinks the command from its
      // script. The script's Result is returned to Rhino unchanged.
      return ProjectPlugin.RunCode(this, CommandId, doc, mode);
    }
  }
}
