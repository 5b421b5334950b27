/*
 * Holds Expression operands as a List that is also exposed to COM through HVBA.IExpressionList;
 * the small constructors pack one to four operands in argument order, which is how the composite
 * expression classes build their element lists.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace SOLRIFEN
{
	[ComDefaultInterface(typeof(HVBA.IExpressionList))]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("05c2b278-aa29-d4df-052d-f7e83cbffd9e")]
	public class ExpressionList : List<Expression>, HVBA.IExpressionList
	{
		public ExpressionList()
			: base()
		{

		}

		internal ExpressionList(ExpressionList otherList)
			: base()
		{
			// Copies only the references, so both lists share the same Expression objects.
			AddRange(otherList);
		}

		internal ExpressionList(Expression e1)
			: base()
		{
			Add(e1);
		}

		internal ExpressionList(Expression e1, Expression e2)
			: base()
		{
			Add(e1);
			Add(e2);
		}

		internal ExpressionList(Expression e1, Expression e2, Expression e3)
			: base()
		{
			Add(e1);
			Add(e2);
			Add(e3);
		}
		
		internal ExpressionList(Expression e1, Expression e2, Expression e3, Expression e4)
			: base()
		{
			Add(e1);
			Add(e2);
			Add(e3);
			Add(e4);
		}

		/// <summary>
		/// Hides List's generic enumerator behind a non-generic one; the cast boxes the List
		/// enumerator.
		/// </summary>
		public IEnumerator GetEnumerator()
		{
			return (IEnumerator)(base.GetEnumerator());
		}

		#region IExpressionList Members

		/// <summary>
		/// These explicit interface members forward straight to the List base.
		/// </summary>
		Expression HVBA.IExpressionList.this[int index]
		{
			get
			{
				return base[index];
			}
			set
			{
				base[index] = value;
			}
		}

		int HVBA.IExpressionList.IndexOf(Expression item, int index)
		{
			return base.IndexOf(item, index);
		}

		int HVBA.IExpressionList.IndexOf(Expression item, int index, int count)
		{
			return base.IndexOf(item, index, count);
		}
		void HVBA.IExpressionList.Reverse()
		{
			base.Reverse();
		}
		#endregion
	}
}
