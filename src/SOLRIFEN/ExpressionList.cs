using HVBA;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace SOLRIFEN
{
	/// <summary>
	/// A <code>List</code> of Expression objects.
	/// <p/>
	/// In addition to the methods inherited from the <code>List</code> class, it provides methods
	/// that simplify the development of parsers.
	/// </summary>
	[GuidAttribute("4dba6c7f-dba6-7d8e-94e1-a3b64b361234")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComDefaultInterface(typeof(IExpressionList))]
	public class ExpressionList : List<Expression>, IExpressionList
	{
		/// <summary>
		/// Constructs an empty <code>ExpressionList</code>.
		/// </summary>
		public ExpressionList () : base ()
		{ }

		/// <summary>
		/// Copies the entries, so later changes to the source list do not show here.
		/// </summary>
		internal ExpressionList (ExpressionList list) : base ()
		{
			AddRange (list);
		}

		internal ExpressionList (Expression e1) : base ()
		{
			Add (e1);
		}

		internal ExpressionList (Expression e1, Expression e2) : base ()
		{
			Add (e1);
			Add (e2);
		}

		internal ExpressionList (Expression e1, Expression e2, Expression e3) : base ()
		{
			Add (e1);
			Add (e2);
			Add (e3);
		}

		internal ExpressionList (Expression e1, Expression e2, Expression e3, Expression e4) : base ()
		{
			Add (e1);
			Add (e2);
			Add (e3);
			Add (e4);
		}

		/// <summary>
		/// Hides the generic enumerator behind the non-generic one, since COM clients can only use
		/// IEnumerator.
		/// </summary>
		public new IEnumerator GetEnumerator ()
		{
			return (IEnumerator) base.GetEnumerator ();
		}

		/// <summary>
		/// Explicit interface members forward to List so COM callers reach the same storage as .NET
		/// callers.
		/// </summary>
		Expression IExpressionList.this [int index]
		{
			get
			{
				return base [index];
			}
			set
			{
				base [index] = value;
			}
		}

		/// <summary>
		/// Searches from index to the end; an index outside the list throws as List.IndexOf does.
		/// </summary>
		int IExpressionList.IndexOf (Expression item,
			int index)
		{
			return IndexOf (item, index);
		}

		int IExpressionList.IndexOf (Expression item,
			int index, int count)
		{
			return IndexOf (item, index, count);
		}

		void IExpressionList.Reverse ()
		{
			Reverse ();
		}
	}
}
