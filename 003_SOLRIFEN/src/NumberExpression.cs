/*
 * Holds a constant number as an expression leaf; the value stays in managed memory and is copied
 * into a native expression only when CreateCPointer is called.
 */
using System.Runtime.InteropServices;
using System.CodeDom.Compiler;

namespace SOLRIFEN
{
[ClassInterface(ClassInterfaceType.AutoDual)]
[System.Runtime.InteropServices.GuidAttribute("a8d1a085-fbb2-c1cf-6cca-6b08c13d5672")]
public class NumberExpression : SOLRIFEN.ConstantExpression
{
  private double value;

  internal NumberExpression(double number)
   {
     value = number;
   }

  public double GetNumber()
   {
      return value;
   }

  public override SOLRIFEN.Expression.Operator GetOperator() 
   { 
     return SOLRIFEN.Expression.Operator.H_OPERATOR_NUMBER;
   }

  internal override unsafe void* CreateCPointer() 
   { 
     // Every call makes a new native expression, and a null handle throws.
     void* handle = SOLRIFEN.hcs_CApi.hcs_C.h_number_make_expression(value);
     SOLRIFEN.ExceptionIxsazo.ThrowIfNull(handle);
     return handle;
   }
}
}
