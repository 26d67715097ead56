/*
 * What TasksControl.DPSetValues reads from the projector it is given: its tasks' EdgeBlend mask
 * (the mask EnableEdgeBlendControl takes).
 */
namespace DRATEREX.Projector.Model.Titan930Quaralin
{
	public interface IModelInstance
	{
		IModelTasks Tasks { get; }
	}

	public interface IModelTasks
	{
		int EdgeBlend { get; }
	}
}
