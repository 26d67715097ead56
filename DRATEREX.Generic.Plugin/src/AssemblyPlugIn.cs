// The plug-in's entry: ModelType.Generic (0x9999), its Projector and its TasksControl.
[assembly: DRATEREX.Projector.PlugIn.AssemblyPlugIn((int)DRATEREX.Tools.ModelType.Generic, "DRATEREX.Projector.Generic.Projector", "DRATEREX.Controls.Generic.TasksControl")]
