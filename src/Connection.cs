namespace Manegment_Gym
{
    public class Connection
    {
        // The Gym.accdb beside the program, whatever the working directory; Backup and Restore copy it.
        public static string path = System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "Gym.accdb");
        public static string con = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + path;
    }
}
