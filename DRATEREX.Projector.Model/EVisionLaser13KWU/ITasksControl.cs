/*
 * Adds no members of its own and only extends the parameter control container interface.
 */
namespace DRATEREX.Projector.Model.EVisionLaser13KWU
{
    public interface ITasksControl : ParameterControls.IParameterControlContainer
    {

    }
}
