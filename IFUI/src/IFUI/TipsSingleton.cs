namespace IFUI
{
    /// <summary>
    /// Base of tips and pop-ups, drawn over ordinary windows: one instance per window class (Instance), created under the "Tips" layer.
    /// </summary>
    public abstract class TipsSingleton<T> : FUIManage where T : TipsSingleton<T>, new()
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
            get { return "Tips"; }
        }
    }
}
