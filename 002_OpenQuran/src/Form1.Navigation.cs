namespace OpenQuran
{
    public partial class Form1
    {
        public void getNavigation()
        {
        }

        public void runNavContent()
        {
        }

        public void showSuraActivate()
        {
        }

        public void selectSpecifiedTranslation(string name)
        {
        }
    }
}
