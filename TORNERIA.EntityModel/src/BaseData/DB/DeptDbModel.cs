/*
 * Maps a department row of table T_OCDP keyed by DeptCode, and also carries members marked Ignore:
 * the leader's user name, a user-hiding flag, an add key, the department's users and its extra
 * visibility entries. The copy constructor duplicates only the column members, so a caller can
 * take a row-only snapshot of a loaded department without its attached lists.
 */
using TORNERIA.EntityModel.Enums.Config;
using System;
using System.Collections.Generic;

namespace TORNERIA.EntityModel.BaseData.DB
{
    [TableInfo("T_OCDP")]
    public class DeptDbModel
    {
        /// <summary>
        /// Keeps a parameterless constructor available, which C# stops generating once another
        /// constructor is declared.
        /// </summary>
        public DeptDbModel()
        {
        }

        /// <summary>
        /// 复制表字段
        /// </summary>
        public DeptDbModel(DeptDbModel model)
        {
            // Copies every column member; the Ignore-marked members keep their defaults, so Users
            // and ExVisibles stay null and ExVisible is a fresh empty list. A null model throws
            // NullReferenceException here.
            DeptCode = model.DeptCode;
            ParentCode = model.ParentCode;
            Name = model.Name;
            Remark = model.Remark;
            PRUser = model.PRUser;
            UpdateTime = model.UpdateTime;
            SortFlag = model.SortFlag;
            Leader = model.Leader;
            Hide = model.Hide;
            OnlyVisible = model.OnlyVisible;
            BrchId = model.BrchId;
        }

        [ColumnInfo(PrimaryKey = true)]
        public string DeptCode { get; set; }
        public string ParentCode { get; set; }
        public string Name { get; set; }
        public string Remark { get; set; }
        public string PRUser { get; set; }
        public DateTime UpdateTime { get; set; }
        public int SortFlag { get; set; }
        public int Leader { get; set; }
        public bool Hide { get; set; }
        public bool OnlyVisible { get; set; }
        public int BrchId { get; set; }

        /// <summary>
        /// 部门上级用户名
        /// </summary>
        [ColumnInfo(Ignore = true)]
        public string LeaderUserName { get; set; }
        /// <summary>
        /// 隐藏部门所属用户工号
        /// </summary>
        [ColumnInfo(Ignore = true)]
        public bool HideUser { get; set; }
        [ColumnInfo(Ignore = true)]
        public string AddKey { get; set; }
        /// <summary>
        /// 部门下的用户数据
        /// </summary>
        [ColumnInfo(Ignore = true)]
        public List<DeptUserDbModel> Users { get; set; }
        /// <summary>
        /// 部门扩展可见权限
        /// </summary>
        [ColumnInfo(Ignore = true)]
        public List<DeptExVisibleDbModel> ExVisibles { get; set; }
        /// <summary>
        /// 部门扩展可见权限
        /// </summary>
        [ColumnInfo(Ignore = true)]
        public List<DeptExVisibleDbModel> ExVisible { get; set; } = new List<DeptExVisibleDbModel>();
    }
}
