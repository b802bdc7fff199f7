/*
 * Entity Framework context that exposes stored Meeting records through the MeetingMaster set.
 */
using System.Data.Entity;

namespace WebGridNew1.Models
{
    public class DataAccessLayer : DbContext
    {
        public DbSet<Meeting> MeetingMaster { get; set; }
    }
}
