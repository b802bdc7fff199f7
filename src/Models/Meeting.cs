/*
 * Plain meeting entity; by Entity Framework convention, MeetingId serves as its key.
 */
namespace WebGridNew1.Models
{
    public class Meeting
    {
        public int MeetingId { get; set; }
        public string MeetingName { get; set; }
        public string Format { get; set; }
        public string Location { get; set; }
    }
}
