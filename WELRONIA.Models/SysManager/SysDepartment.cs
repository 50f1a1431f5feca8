/*
 * Holds a department record with contact details, a head of department, founding and creation
 * times, a display order, a parent id and layer data. Edits are tracked through ModelBase: MarkNew
 * on construction and MarkUpdated on each real change. Loaded related data, such as the parent
 * department list, posts, operating rooms and inventory warehouses, sits in Virtual members that
 * are not change tracked. Two read-only helpers take the first entry of those lists. CancelEdit
 * copies values back from the OldValue snapshot held by the base class when that snapshot is a
 * SysDepartment.
 */
using System;

namespace WELRONIA.Models.SysManager
{
    [Serializable]
    public class SysDepartment : ModelBase
    {
        public SysDepartment()
        {
            MarkNew();
        }

        /// <summary>
        /// Only the first element is read, by VirtualParentDepartmentName.
        /// </summary>
        public virtual System.Collections.Generic.IList<SysDepartment> VirtualParentDepartment { get; set; }

        public virtual string VirtualParentDepartmentName
        {
            get
            {
                // A null or empty list gives an empty string rather than null. If two parents are
                // loaded, only the first one's name is returned.
                if (VirtualParentDepartment != null && VirtualParentDepartment.Count > 0)
                {
                    return VirtualParentDepartment[0].Depname;
                }
                return "";
            }
        }

        /// <summary>
        /// The posts, rooms and warehouses lists are plain auto-properties, so replacing them never
        /// marks the department updated.
        /// </summary>
        public virtual System.Collections.Generic.IList<SysPositionInfo> VirtualPosts { get; set; }

        public virtual System.Collections.Generic.IList<OperatingRoom> VirtualOperatingRooms { get; set; }

        public virtual System.Collections.Generic.IList<WELRONIA.Models.GoodsManage.InvWarehouse> VirtualInvWarehouses { get; set; }

        public virtual WELRONIA.Models.GoodsManage.InvWarehouse DefautInvWarehouse
        {
            get
            {
                // This never returns null. With no warehouses loaded it builds a fresh
                // InvWarehouse on every call, so changes made to that result are not kept between
                // calls.
                if (VirtualInvWarehouses == null || VirtualInvWarehouses.Count == 0)
                {
                    return new WELRONIA.Models.GoodsManage.InvWarehouse();
                }
                return VirtualInvWarehouses[0];
            }
        }

        private int _id;

        public int Id
        {
            get { return _id; }
            set
            {

                if (!_id.Equals(value))
                {
                    _id = value;
                    MarkUpdated();
                }

            }
        }


        /// <summary>
        /// This starts as an empty string, and because the setter ignores null, Depname stays
        /// non-null for the whole life of the object.
        /// </summary>
        private string _depname = string.Empty;

        public string Depname
        {
            get { return _depname; }
            set
            {
                if (value == null)
                {
                    return;
                }
                // A Depname over 50 characters throws, and one of exactly 50 is stored.
                if (value.Length > 50)
                {
                    throw new ArgumentOutOfRangeException("Invalid value for Depname", value, value);
                }

                if (_depname == null || !_depname.Equals(value))
                {
                    _depname = value;
                    MarkUpdated();
                }
            }
        }

        private string _enable;

        public string Enable
        {
            get { return _enable; }
            set
            {
                // Unlike most setters here, Enable has no null guard and no length limit.
                // Assigning null clears it, and marks the object updated if it held a value.
                if (_enable != value)
                {
                    _enable = value;
                    MarkUpdated();
                }

            }
        }


        private string _telephone;

        public string Telephone
        {
            get { return _telephone; }
            set
            {
                if (value == null)
                {
                    return;
                }
                if (value.Length > 50)
                {
                    throw new ArgumentOutOfRangeException("Invalid value for Telephone", value, value);
                }

                if (_telephone == null || !_telephone.Equals(value))
                {
                    _telephone = value;
                    MarkUpdated();
                }

            }
        }


        private string _fax;

        public string Fax
        {
            get { return _fax; }
            set
            {
                if (value == null)
                {
                    return;
                }
                if (value.Length > 50)
                {
                    throw new ArgumentOutOfRangeException("Invalid value for Fax", value, value);
                }

                if (_fax == null || !_fax.Equals(value))
                {
                    _fax = value;
                    MarkUpdated();
                }

            }
        }


        private string _description;

        public string Description
        {
            get { return _description; }
            set
            {
                if (value == null)
                {
                    return;
                }
                if (value.Length > 50)
                {
                    throw new ArgumentOutOfRangeException("Invalid value for Description", value, value);
                }

                if (_description == null || !_description.Equals(value))
                {
                    _description = value;
                    MarkUpdated();
                }

            }
        }


        private int _showorder;

        public int Showorder
        {
            get { return _showorder; }
            set
            {

                if (!_showorder.Equals(value))
                {
                    _showorder = value;
                    MarkUpdated();
                }

            }
        }

        private int _parentId;

        public int ParentId
        {
            get { return _parentId; }
            set
            {

                // The parent link is stored as an int and is not checked against Id or against any
                // loaded department.
                if (!_parentId.Equals(value))
                {
                    _parentId = value;
                    MarkUpdated();
                }

            }
        }


        private int _isStore;

        public int IsStore
        {
            get { return _isStore; }
            set
            {

                // IsStore is an int flag. Any value is accepted, and only a change from the stored
                // value calls MarkUpdated.
                if (!_isStore.Equals(value))
                {
                    _isStore = value;
                    MarkUpdated();
                }

            }
        }


        private string _headName;

        public string HeadName
        {
            get { return _headName; }
            set
            {
                if (value == null)
                {
                    return;
                }
                if (value.Length > 50)
                {
                    throw new ArgumentOutOfRangeException("Invalid value for HeadName", value, value);
                }

                if (_headName == null || !_headName.Equals(value))
                {
                    _headName = value;
                    MarkUpdated();
                }

            }
        }


        private string _headPhone;

        public string HeadPhone
        {
            get { return _headPhone; }
            set
            {
                if (value == null)
                {
                    return;
                }
                if (value.Length > 50)
                {
                    throw new ArgumentOutOfRangeException("Invalid value for HeadPhone", value, value);
                }

                if (_headPhone == null || !_headPhone.Equals(value))
                {
                    _headPhone = value;
                    MarkUpdated();
                }

            }
        }


        private DateTime _foundingTime;

        public DateTime FoundingTime
        {
            get { return _foundingTime; }
            set
            {

                // DateTime.Equals ignores Kind. A Local value and a Utc value with the same ticks
                // count as equal, so no update is marked.
                if (!_foundingTime.Equals(value))
                {
                    _foundingTime = value;
                    MarkUpdated();
                }

            }
        }


        private string _depAddress;

        public string DepAddress
        {
            get { return _depAddress; }
            set
            {
                if (value == null)
                {
                    return;
                }
                if (value.Length > 50)
                {
                    throw new ArgumentOutOfRangeException("Invalid value for DepAddress", value, value);
                }

                if (_depAddress == null || !_depAddress.Equals(value))
                {
                    _depAddress = value;
                    MarkUpdated();
                }

            }
        }


        private DateTime _createTime;

        public DateTime CreateTime
        {
            get { return _createTime; }
            set
            {

                if (!_createTime.Equals(value))
                {
                    _createTime = value;
                    MarkUpdated();
                }

            }
        }


        private int _opId;

        public int OpId
        {
            get { return _opId; }
            set
            {

                if (!_opId.Equals(value))
                {
                    _opId = value;
                    MarkUpdated();
                }

            }
        }

        private int _layer;

        public int Layer
        {
            get { return _layer; }
            set
            {
                // The plain inequality test behaves the same as the Equals checks on the other int
                // fields.
                if (_layer != value)
                {
                    _layer = value;
                    MarkUpdated();
                }
            }
        }

        private string _layerorder;

        public string Layerorder
        {
            get { return _layerorder; }
            set
            {
                // Layerorder accepts null and text of any length. String != compares by value, so
                // assigning the same text again does not mark an update.
                if (_layerorder != value)
                {
                    _layerorder = value;
                    MarkUpdated();
                }
            }
        }

        public override void CancelEdit()
        {
            // When OldValue is null or is not a SysDepartment, the cast gives null and nothing is
            // restored.
            SysDepartment old = OldValue as SysDepartment;
            if (old != null)
            {
                // Assignments made through properties run the setters. Each one calls MarkUpdated
                // when the restored value differs, and a null string in the snapshot leaves the
                // current value unchanged, as with Depname.
                this.Id = old.Id;
                this.Depname = old.Depname;
                this.Enable = old.Enable;
                // Telephone, Fax, Description, HeadName, HeadPhone and DepAddress are written
                // straight to their fields. This skips the length checks and MarkUpdated, and a
                // null in the snapshot clears the field.
                this._telephone = old.Telephone;
                this._fax = old.Fax;
                this._description = old.Description;
                this.Showorder = old.Showorder;
                this.ParentId = old.ParentId;
                this.IsStore = old.IsStore;
                this._headName = old.HeadName;
                this._headPhone = old.HeadPhone;
                this.FoundingTime = old.FoundingTime;
                this._depAddress = old.DepAddress;
                this.CreateTime = old.CreateTime;
                this.OpId = old.OpId;
            }
        }
    }

}
