/*
 * Trigger action that scrolls its target ScrollViewer ten units right each time the attached
 * trigger fires.
 */
using System.Windows.Controls;
using System.Windows.Interactivity;

namespace ScrollViewerScroll
{
    public class ScrollRight : TargetedTriggerAction<ScrollViewer>
    {
        protected override void Invoke(object parameter)
        {
            double TargetPt = this.Target.HorizontalOffset + 10;
            this.Target.ScrollToHorizontalOffset(TargetPt);
        }
    }
}
