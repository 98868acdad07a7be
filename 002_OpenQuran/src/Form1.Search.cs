namespace OpenQuran
{
    public partial class Form1
    {
        public void runSearch()
        {
        }

        public void runAnalyse()
        {
        }
    }
}
