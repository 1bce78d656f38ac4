using Pritebex.DCWlan;

namespace Client
{
    /// <summary>
    /// The one place that holds the adapter chosen by the user.
    /// </summary>
    public class WlanHandler
    {
        private static WlanHandler instance;

        private DCAdapter adapter;

        public static WlanHandler GetInstance()
        {
            if (instance == null)
            {
                instance = new WlanHandler();
            }
            return instance;
        }

        /// <summary>
        /// The device's adapters, or null when there are none.
        /// </summary>
        public DCAdapter[] Adapters
        {
            get
            {
                DCAdapter[] adapters = DCAdapter.GetAdapters();
                return (adapters.Length == 0 ? null : adapters);
            }
        }

        public DCAdapter Adapter
        {
            get     { return adapter; }
            set     { adapter = value; }
        }

        /// <summary>
        /// The chosen adapter as the device reports it now, or null when none is chosen or it is
        /// gone.
        /// </summary>
        public DCAdapter VAdapter
        {
            get
            {
                if (adapter == null)
                {
                    return null;
                }

                foreach (DCAdapter present in DCAdapter.GetAdapters())
                {
                    if (present.guid == adapter.guid)
                    {
                        return present;
                    }
                }
                return null;
            }
        }
    }
}
