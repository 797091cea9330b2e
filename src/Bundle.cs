using System;
using System.Collections.Generic;
using TelleRo.Cms.EF.Entities.AdvertSchedules;
using TelleRo.Cms.EF.Entities.ScheduleTemplates;

namespace TelleRo.Cms.EF.Entities
{
    /// <summary>
    /// The constructor fills every collection, so items can be added to a new Bundle without null
    /// checks.
    /// </summary>
    public class Bundle
    {
        public Bundle()
        {
            CoreDesignsArchive = new List<coredesigns_archive>();
            CoreDesigns = new List<CoreDesign>();
            PlaylistExts = new List<playlistext>();
            PlaylistExtReels = new List<playlistextreel>();
            PlaylistCategoriesMoods = new List<PlaylistCategoryMood>();
            PlaylistCategoriesGenres = new List<PlaylistCategoryGenre>();
            PlaylistCategoriesBuisnessTypes = new List<PlaylistCategoryBuisnessType>();
            PlaylistSchedules = new List<PlaylistScheduleEntity>();
            ExactTimeSchedules = new List<AdvertExactTimeSchedule>();
            IntervalMinuteSchedules = new List<AdvertIntervalMinutesSchedule>();
            IntervalTrackSchedules = new List<AdvertIntervalTracksSchedule>();
        }

        public bool Archived { get; set; }

        /// <summary>
        /// Nullable, unlike BundleID, so readers must handle a Bundle with no base set.
        /// </summary>
        public Guid? BasePlaylistID { get; set; }

        public Guid BundleID { get; set; }

        /// <summary>
        /// Virtual, as are the collections below, so Entity Framework can replace them in a proxy
        /// for loading or change tracking.
        /// </summary>
        public virtual bundles_archive Bundles_archive { get; set; }

        public Guid? ClientId { get; set; }

        public virtual ICollection<CoreDesign> CoreDesigns { get; set; }

        public virtual ICollection<coredesigns_archive> CoreDesignsArchive { get; set; }

        /// <summary>
        /// Milliseconds in an int, so the limit is 2,147,483,647 ms, about 24.8 days. Summing
        /// CoreDesign.DurationMs values past that would overflow an int.
        /// </summary>
        public int DurationMs { get; set; }

        public bool IsReel { get; set; }

        public string Name { get; set; }

        public virtual ICollection<PlaylistCategoryBuisnessType> PlaylistCategoriesBuisnessTypes { get; set; }

        public virtual ICollection<PlaylistCategoryGenre> PlaylistCategoriesGenres { get; set; }

        public virtual ICollection<PlaylistCategoryMood> PlaylistCategoriesMoods { get; set; }

        public virtual ICollection<playlistextreel> PlaylistExtReels { get; set; }

        public virtual ICollection<playlistext> PlaylistExts { get; set; }

        public virtual ICollection<PlaylistScheduleEntity> PlaylistSchedules { get; set; }

        public virtual ICollection<AdvertExactTimeSchedule> ExactTimeSchedules { get; set; }
        
        public virtual ICollection<AdvertIntervalMinutesSchedule> IntervalMinuteSchedules { get; set; }
        
        public virtual ICollection<AdvertIntervalTracksSchedule> IntervalTrackSchedules { get; set; }

        public bool Public { get; set; }

        public bool Shared { get; set; }

        public bool Shuffle { get; set; }

        /// <summary>
        /// Updated and Added have no DateTimeKind attribute here, so their kind depends on how they
        /// are set and read.
        /// </summary>
        public DateTime Updated { get; set; }

        public DateTime Added { get; set; }

        public Guid? UserId { get; set; }

        public bool Video { get; set; }
        /// <summary>
        /// Nullable here but a non-nullable int on player, so code matching the two must handle
        /// null.
        /// </summary>
        public int? MediaCatalogId { get; set; }
    }
}
