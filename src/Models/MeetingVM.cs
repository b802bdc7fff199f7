/*
 * View model that carries a list of meetings to a view as one object.
 */
using System.Collections.Generic;

namespace WebGridNew1.Models
{
    public class MeetingVM
    {
        public List<Meeting> MeetingsObj { get; set; }
    }
}
