/*
 * Holds one assignment record as a plain class of settable properties with no behaviour of its
 * own; every property except AssignmentId is nullable, so each may be left unset.
 */
namespace Solvemex.CampusErp.Ef.YearWise.Infrastructure.Entities;

public class Assignment
{
    /// <summary>
    /// The only non-nullable property, so it reads as zero until it is assigned.
    /// </summary>
    public int AssignmentId { get; set; }

    public string? AssignmentName { get; set; }

    public int? PersonId { get; set; }

    public int? StandardId { get; set; }

    public string? Description { get; set; }

    public DateTime? UploadDateTime { get; set; }

    /// <summary>
    /// FileSize is held as text rather than a number, so size arithmetic needs parsing first.
    /// </summary>
    public string? FileSize { get; set; }

    public string? FileType { get; set; }

    public int? AssignmentGroupId { get; set; }

    public int? SchoolUniqueId { get; set; }

    public int? BranchId { get; set; }

    public int? DivisionId { get; set; }

    public int? OpenForAll { get; set; }

    public int? InstituteUniqueId { get; set; }

    public int? Status { get; set; }

    public string? FileName { get; set; }

    public int? SubjectId { get; set; }

    public DateTime? DueDate { get; set; }

    public DateTime? DisplayTime { get; set; }

    public int? EComplitionStatus { get; set; }

    public int? PersonGroupId { get; set; }

    public Guid? AudioGuid { get; set; }

    /// <summary>
    /// Held as an int rather than as text, unlike FileType.
    /// </summary>
    public int? AudioFileExtension { get; set; }
}
