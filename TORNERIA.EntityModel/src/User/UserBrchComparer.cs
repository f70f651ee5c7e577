/*
 * An equality comparer for UserBrchModel rows, usable with hash sets or LINQ Distinct. Two rows
 * are equal when they have the same user, department, leader and assistant JSON.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace TORNERIA.EntityModel.User;

public class UserBrchComparer : IEqualityComparer<UserBrchModel>
{
    public bool Equals(UserBrchModel? x, UserBrchModel? y)
    {
        if (ReferenceEquals(x, y)) return true;
        if (x == null) return false;
        if (y == null) return false;
        // The runtime types must match exactly, so a subclass instance never equals a base
        // instance with the same fields.
        if (x.GetType() != y.GetType()) return false;
        // AssistantJson is compared as raw text, so the same assistants written in a different
        // order or spacing count as different.
        return x.UserSign == y.UserSign && x.BrchId == y.BrchId && x.Leader == y.Leader && x.AssistantJson == y.AssistantJson;
    }

    public int GetHashCode(UserBrchModel obj)
    {
        // Hashes the same four fields that Equals compares, so equal rows always get equal hash
        // codes.
        return HashCode.Combine(obj.UserSign, obj.BrchId, obj.Leader, obj.AssistantJson);
    }
}
