// Stand-in for the Blend SDK's System.Windows.Interactivity, which no registry here serves: just what the
// scroll actions use, so that they build. The real library sets Target and calls Invoke from its triggers.
namespace System.Windows.Interactivity
{
    public abstract class TargetedTriggerAction<T> where T : class
    {
        public T Target { get; set; }

        protected abstract void Invoke(object parameter);
    }
}
