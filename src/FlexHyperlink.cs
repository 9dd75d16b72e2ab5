/*
 * Pairs display text with a link target and tracks whether it was opened; ToString returns the
 * text, so list controls show that rather than the link.
 */
namespace RoutePro3000
{
    public class FlexHyperlink
    {
        private readonly string text;
        private readonly string url;
        private bool visited;

        public FlexHyperlink(string text, string link) 
        {
            this.text = text;
            this.url = link;
            this.visited = false;
        }

        public bool Visited
        {
            get
            {
                return this.visited;
            }
        }

        public string Url
        {
            get
            {
                return this.url;
            }
        }

        public System.Diagnostics.Process Activate() 
        {
            // The flag is set before starting the process, so it stays true even if Process.Start
            // throws.
            this.visited = true;
            return System.Diagnostics.Process.Start(this.url);
        }

        public override string ToString()
        {
            return this.text;
        }
    }
}
