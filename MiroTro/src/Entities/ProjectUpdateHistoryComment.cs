/*
 * Comment attached to a project update history entry: text, user name and optional date.
 */
using System;

namespace MiroTro.Entities;

public class ProjectUpdateHistoryComment
{
    public int ProjectUpdateHistoryId { get; set; }
    public string UpdateComment { get; set; }
    public string UpdateUserName { get; set; }
    public DateTime? UpdateDate { get; set; }
}
