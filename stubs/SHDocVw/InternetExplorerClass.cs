// Stand-in for the browser automation class SHDocVw.InternetExplorerClass. The browser is a host
// program and is not rebuilt: this keeps the location it is sent to and, when made visible, writes
// that location to standard output. See README.md.
using System;

namespace SHDocVw
{
    public class InternetExplorerClass
    {
        private bool visible;

        public string LocationURL { get; private set; }

        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                if (value)
                {
                    Console.WriteLine(LocationURL);
                }
            }
        }

        public void Navigate(string URL, ref object Flags, ref object TargetFrameName, ref object PostData, ref object Headers)
        {
            LocationURL = URL;
        }
    }
}
