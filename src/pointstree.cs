/*
 * Represents a node in a tree of points: a name, an optional ParentID, child nodes in pointstree1,
 * a parent in pointstree2, and the players attached to the node.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.SqlClient;
namespace TelleRo.Cms.EF.Entities
{
    public partial class pointstree
    {
        /// <summary>
        /// Builds an unsaved root node with an empty Guid as both its id and ParentID and a fixed
        /// display name; each call returns a new object, none loaded from the database.
        /// </summary>
        public static pointstree GetSuperUserRootNode() {
            return new pointstree() {
                PointsTreeID = Guid.Empty,
                Name = "NORTHWIND SIGNAGE",
                ParentID = Guid.Empty,
            };
        }
        public pointstree()
        {
            this.players = new List<player>();
            pointstree1 = new List<pointstree>();
        }
        
                public string Name { get; set; } // Name
        
                public Guid? ParentID { get; set; } // ParentID
        
                public virtual ICollection<player> players { get; set; } // players.FK_players_pointstree
        
                public virtual ICollection<pointstree> pointstree1 { get; set; } // pointstree.FK_pointstree1_pointstree
        
                public virtual pointstree pointstree2 { get; set; } // pointstree.FK_pointstree1_pointstree
        
                public Guid PointsTreeID { get; set; } // PointsTreeID (Primary key)
        
    }
}
