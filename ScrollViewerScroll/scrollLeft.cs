/*
 * Trigger action scrolling its target ScrollViewer ten units left per firing, clamped at zero.
 */
using System.Windows.Controls;
using System.Windows.Interactivity;

namespace ScrollViewerScroll
{
    public class scrollLeft : TargetedTriggerAction<ScrollViewer>
    {

        protected override void Invoke(object parameter)
        {
            double targetpt = this.Target.HorizontalOffset - 10;

            // E.g. offset 4 yields -6, so the else branch scrolls to 0.
            if (targetpt > 0)
            {
                this.Target.ScrollToHorizontalOffset(targetpt);
            }
            else
            {
                this.Target.ScrollToHorizontalOffset(0);
            }
        }
    }
}
