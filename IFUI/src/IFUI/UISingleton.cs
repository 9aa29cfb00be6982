namespace IFUI
{
    /// <summary>
    /// Base of ordinary windows: one instance per window class (Instance), created under the "UI" layer.
    /// </summary>
    public abstract class UISingleton<T> : FUIManage where T : UISingleton<T>, new()
    {
        private static T mInstance;

        public static T Instance
        {
            get
            {
                if (mInstance == null)
                    mInstance = new T();
                return mInstance;
            }
        }

        protected override string LayerName
        {
            get { return "UI"; }
        }
    }
}
