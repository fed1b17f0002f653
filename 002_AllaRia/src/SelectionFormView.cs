/*
 * Hosts a ProcControl in an MMC form view and refreshes it when the view initializes.
 */
using Microsoft.ManagementConsole;
using System.Windows.Forms;

namespace AllaRia
{
    class SelectionFormView : FormView
    {
        private ProcControl selectionControl;

        public SelectionFormView()
        {
        }

        protected override void OnInitialize(AsyncStatus status)
        {
            base.OnInitialize(status);
            // The cast throws if the hosted control is not a ProcControl.
            this.selectionControl = (ProcControl)base.Control;
            this.selectionControl.Refresh();
        }
    }
}
