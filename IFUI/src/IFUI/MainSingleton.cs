namespace IFUI
{
    /// <summary>
    /// Base of the main screen, drawn under every other window: one instance per window class (Instance), created under the "Main" layer.
    /// </summary>
    public abstract class MainSingleton<T> : FUIManage where T : MainSingleton<T>, new()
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
            get { return "Main"; }
        }
    }
}
