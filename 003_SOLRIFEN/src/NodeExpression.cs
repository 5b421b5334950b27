/*
 * Wraps a node as a leaf of an expression tree; the node is held on the managed side and only
 * turned into a native expression when CreateCPointer is called.
 */
using System.Runtime.InteropServices;
using System.CodeDom.Compiler;

namespace SOLRIFEN
{
[ClassInterface(ClassInterfaceType.AutoDual)]
[System.Runtime.InteropServices.GuidAttribute("bc7f19f4-9727-5885-1b67-6f7e96350e46")]
public class NodeExpression : SOLRIFEN.Expression
{
  internal SOLRIFEN.Node n = null;

  internal NodeExpression(SOLRIFEN.Node node)
   {
     SOLRIFEN.ExceptionIxsazo.ThrowArgumentIsNull(node);
     n = node;
   }

  public SOLRIFEN.Node GetNode()
   {
     return n;
   }

  public override SOLRIFEN.Expression.Operator GetOperator() 
   { 
     return SOLRIFEN.Expression.Operator.H_OPERATOR_NODE;
   }

 internal override unsafe void* CreateCPointer() 
   { 
     // Each call builds a new native expression from the node's current handle, and a null result
     // throws.
     void* handle = SOLRIFEN.hcs_CApi.hcs_C.h_node_make_expression(n.GetPointer());
     SOLRIFEN.ExceptionIxsazo.ThrowIfNull(handle);
     return handle;
   }
}
}
