namespace IFUI
{
    /// <summary>
    /// Base of error and message boxes, drawn over everything: one instance per window class (Instance), created under the "Error" layer.
    /// </summary>
    public abstract class ErrorSingleton<T> : FUIManage where T : ErrorSingleton<T>, new()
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
            get { return "Error"; }
        }
    }
}
