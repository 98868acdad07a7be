namespace OpenQuran
{
    public partial class Form1
    {
        public void calc(int op)
        {
        }

        public void calcUsual()
        {
        }

        public void gemValue(string text)
        {
        }
    }
}
