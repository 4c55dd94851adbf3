namespace Manegment_Gym
{
    public class Connection
    {
        // Relative, so it is the Gym.accdb in the working folder that Backup and Restore copy.
        public static string con = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=Gym.accdb";
    }
}
