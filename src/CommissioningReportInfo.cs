namespace BeldaNo
{
    // One line of the report's general system information: its title and value.
    public class CommissioningReportInfo
    {
        public string title;
        public string value;

        public CommissioningReportInfo(string title, string value)
        {
            this.title = title;
            this.value = value;
        }
    }
}
