/*
 * A Metro-styled base form with two hooks. RefreshStateEvent takes subscriptions through a
 * lock-free compare-and-swap, and ExeEvent fires every subscribed handler. RefreshData is an
 * overridable method that does nothing by default.
 */
namespace milera.common
{
    using DevComponents.DotNetBar.Metro;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Resources;
    using System.Threading;
    using System.Windows.Forms;

    public class BaseForm : MetroForm
    {
        /// <summary>
        /// Backing delegate for RefreshStateEvent; it is null while no handler is subscribed.
        /// </summary>
        private RefreshStateDelegate refreshStateEvent;

        public event RefreshStateDelegate RefreshStateEvent
        {
            add
            {
                // Delegates are immutable, so the loop combines a snapshot into a new delegate. It
                // installs that delegate only if no other thread changed the field in the
                // meantime; otherwise it retries with the value CompareExchange returned.
                RefreshStateDelegate left = this.refreshStateEvent;
                RefreshStateDelegate source;
                do
                {
                    source = left;
                    RefreshStateDelegate right = (RefreshStateDelegate) Delegate.Combine(source, value);
                    left = Interlocked.CompareExchange<RefreshStateDelegate>(ref this.refreshStateEvent, right, source);
                }
                while ((object)left != (object)source);
            }

            remove
            {
                // Same compare-and-swap loop as add, using Delegate.Remove; removing a handler
                // that was never added leaves the list unchanged.
                RefreshStateDelegate left = this.refreshStateEvent;
                RefreshStateDelegate source;
                do
                {
                    source = left;
                    RefreshStateDelegate right = (RefreshStateDelegate) Delegate.Remove(source, value);
                    left = Interlocked.CompareExchange<RefreshStateDelegate>(ref this.refreshStateEvent, right, source);
                }
                while ((object)left != (object)source);
            }
        }

        /// <summary>
        /// Empty by default; derived forms override it to reload their data.
        /// </summary>
        public virtual void RefreshData()
        {
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(BaseForm));
            base.SuspendLayout();
            base.ClientSize = new Size(0x11c, 0x106);
            base.DoubleBuffered = true;
            base.HelpButton = true;
            base.Icon = (Icon) resources.GetObject("$this.Icon");
            base.Name = "BaseForm";
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Calls the subscribed handlers in subscription order; with no subscribers the null check
        /// makes the call do nothing.
        /// </summary>
        public void ExeEvent()
        {
            if (this.refreshStateEvent != null)
            {
                this.refreshStateEvent();
            }
        }
    }
}
