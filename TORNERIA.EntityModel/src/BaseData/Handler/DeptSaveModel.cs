/*
 * Gathers one batch of department changes: departments to add and modify, user links and
 * visibility entries to add or remove, and department codes to delete. Every list starts empty, so
 * entries can be appended without null checks.
 */
using TORNERIA.EntityModel.BaseData.DB;
using System.Collections.Generic;

namespace TORNERIA.EntityModel.BaseData.Handler
{
    public class DeptSaveModel
    {
        public List<DeptDbModel> AddDepts { get; set; } = new List<DeptDbModel>();
        public List<DeptDbModel> ModifyDepts { get; set; } = new List<DeptDbModel>();
        public List<DeptUserDbModel> AddUsers { get; set; } = new List<DeptUserDbModel>();
        public List<DeptUserDbModel> DelUsers { get; set; } = new List<DeptUserDbModel>();
        public List<DeptExVisibleDbModel> AddExVisibles { get; set; } = new List<DeptExVisibleDbModel>();
        public List<DeptExVisibleDbModel> DelExVisibles { get; set; } = new List<DeptExVisibleDbModel>();
        public List<string> DelDeptCodes { get; set; } = new List<string>();
    }
}
