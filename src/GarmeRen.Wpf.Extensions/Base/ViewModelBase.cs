using System;

namespace GarmeRen.Wpf.Extensions.Base
{
    public class ViewModelBase : BindableBase
    {
        /// <summary>
        /// Raised with the dialog result when the view should close.
        /// </summary>
        public event Action<bool> Close;

        /// <summary>
        /// Called by the view once it has loaded.
        /// </summary>
        public virtual void ViewLoaded()
        {
        }

        protected void OnClose(bool dialogResult)
        {
            Close?.Invoke(dialogResult);
        }
    }
}
