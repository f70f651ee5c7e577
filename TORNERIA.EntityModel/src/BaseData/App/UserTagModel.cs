/*
 * Links a user, by UserSign, to a tag with its name and a creation time that carries a UTC offset.
 */
using System;

namespace TORNERIA.EntityModel.BaseData.App
{
    public class UserTagModel
    {
        public int UserSign { get; set; }
        public long TagID { get; set; }
        public DateTimeOffset CreateDate { get; set; }
        public string TagName { get; set; }
    }
}
