using System.Collections.Generic;
using DRATEREX.Projector;

namespace DRATEREX.Application.Controls
{
    public partial class ProjectorGroupView
    {
        private readonly List<MLSGroupTaskWorker> _groupTasks = new List<MLSGroupTaskWorker>();

        /// <summary>
        /// Starts the MLS task of the selected group: its Head projector is polled every MLSPollTime
        /// ms and the replies are written to its Source. A group without both a Head and a Source
        /// gets no task.
        /// </summary>
        public void StartGroupTask()
        {
            GroupTabPage page = SelectedTab;
            if (page == null || page.GroupView == null) return;

            DRATEREX.Projector.Projector head = null, source = null;
            foreach (ProjectorViewElement view in page.GroupView.ViewElements)
            {
                if (view.Projector == null) continue;
                if (view.IsMLSHeadProjector) head = view.Projector;
                else if (view.IsMLSSourceProjector) source = view.Projector;
            }
            if (head == null || source == null) return;

            foreach (MLSGroupTaskWorker running in _groupTasks)
                if (running.Head == head && running.Source == source) return;

            MLSGroupTaskWorker worker = new MLSGroupTaskWorker { Head = head, Source = source };
            if (worker.Start(MLSPollTime))
                _groupTasks.Add(worker);
        }

        /// <summary>
        /// Stops every MLS group task started here.
        /// </summary>
        public void Shutdown()
        {
            foreach (MLSGroupTaskWorker worker in _groupTasks)
                worker.Stop();
            _groupTasks.Clear();
        }
    }
}
