/*
 * Defines a Rhino script-runner command that, whenever it runs, initializes the project plugin and
 * then hands itself, its Guid, the document and the run mode to the plugin, returning the plugin's
 * result.
 */
using System;
using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Collections;
using RhinoCodePlatform.Rhino3D;

namespace RhinoCodePlatform.Rhino3D.Projects.Plugin
{
  [CommandStyle(Style.ScriptRunner)]
  public class ProjectCommand_71ab6575 : Command
  {
    public Guid CommandId { get; } = new Guid("71ab6575-7d1b-46f5-a6a3-5d34a4d6cd2e");

    /// <summary>
    /// Each construction overwrites the static Instance with the newest object.
    /// </summary>
    public ProjectCommand_71ab6575() => Instance = this;

    public static ProjectCommand_71ab6575 Instance { get; private set; }

    public override string EnglishName => "ValbeNor_Facade_Panel_from_3D";

    protected override string CommandContextHelpUrl => "";

    protected override Result RunCommand(RhinoDoc doc, RunMode mode)
    {
      // Initialization runs before RunCode on every invocation.
      ProjectPlugin.Initialize();
      return ProjectPlugin.RunCode(this, CommandId, doc, mode);
    }
  }
}
