namespace SCM.RoleManage.DTO
{
    /// <summary>
    /// The warehouse a call to the base-info server works in.
    /// </summary>
    public class WHConfigQueryDTO
    {
        public string WH_GID { get; set; }
    }
}
