/*
 * Plain data entity: an integer key plus three optional integer references, with no logic.
 */
namespace Solvemex.CampusErp.Ef.YearWise.Infrastructure.Entities
{
    public class DashBoardConfiguration
    {
        public int DashBoardConfigurationId { get; set; }
        /// <summary>
        /// Each of these three may be null.
        /// </summary>
        public int? InstituteUniqueId { get; set; }
        public int? FacilityId { get; set; }
        public int? PersonId { get; set; }
    }
}
