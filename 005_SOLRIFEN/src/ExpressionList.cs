/*
 * Ordered, growable list of Expression objects that also serves as the COM default interface
 * IExpressionList. The internal constructors add one to four expressions in argument order, which
 * is how the composite expression types build their argument lists. The explicit interface members
 * forward straight to List<Expression>.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

using HVBA;

namespace SOLRIFEN
{
    [ClassInterface(ClassInterfaceType.None)]
    [ComDefaultInterface(typeof(IExpressionList))]
    [Guid("0888bffc-941b-ab3d-3c47-f34678753115")]
    public class ExpressionList : List<Expression>, IExpressionList
    {
	public ExpressionList() {}

	internal ExpressionList(ExpressionList list)
	{
	    AddRange(list);
	}

	internal ExpressionList(Expression e1)
	{
	    Add(e1);
	}

	internal ExpressionList(Expression e1, Expression e2)
	{
	    Add(e1);
	    Add(e2);
	}

	internal ExpressionList(Expression e1, Expression e2, Expression e3)
	{
	    Add(e1);
	    Add(e2);
	    Add(e3);
	}

	internal ExpressionList(Expression e1, Expression e2, Expression e3, Expression e4)
	{
	    Add(e1);
	    Add(e2);
	    Add(e3);
	    Add(e4);
	}

	#region IExpressionList Members

	/// <summary>
	/// Hides the generic GetEnumerator with a non-generic one so COM clients receive an
	/// IEnumerator; it yields the same items in list order.
	/// </summary>
	public new System.Collections.IEnumerator GetEnumerator()
	{
	    return base.GetEnumerator();
	}

	Expression IExpressionList.this[int index]
	{
	    get
	    {
		return this[index];
	    }
	    set
	    {
		this[index] = value;
	    }
	}

	int IExpressionList.IndexOf(Expression value, int startIndex)
	{
	    return IndexOf(value, startIndex);
	}

	int IExpressionList.IndexOf(Expression value, int startIndex, int count)
	{
	    return IndexOf(value, startIndex, count);
	}

	void IExpressionList.Reverse()
	{
	    Reverse();
	}
	#endregion
    }
}
