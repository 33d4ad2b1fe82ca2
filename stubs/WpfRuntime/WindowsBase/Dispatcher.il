  // Run-time stand-in of WPF (WindowsBase) for Mono: the Dispatcher overloads of .NET 4.5 that the code calls
  // and Mono's WindowsBase lacks, added to System.Windows.Threading.Dispatcher. As in .NET, a call on the
  // dispatcher's own thread runs the callback at once (Send priority); from another thread it goes to Mono's
  // Invoke(DispatcherPriority.Send, Delegate).
  .method public hidebysig instance void Invoke(class [mscorlib]System.Action callback) cil managed
  {
    .maxstack 8
    ldarg.0
    call instance bool System.Windows.Threading.Dispatcher::CheckAccess()
    brfalse.s OTHER_THREAD
    ldarg.1
    callvirt instance void [mscorlib]System.Action::Invoke()
    ret
  OTHER_THREAD:
    ldarg.0
    ldc.i4.s 10
    ldarg.1
    call instance object System.Windows.Threading.Dispatcher::Invoke(valuetype System.Windows.Threading.DispatcherPriority, class [mscorlib]System.Delegate)
    pop
    ret
  }

  .method public hidebysig instance !!TResult Invoke<TResult>(class [mscorlib]System.Func`1<!!TResult> callback) cil managed
  {
    .maxstack 8
    ldarg.0
    call instance bool System.Windows.Threading.Dispatcher::CheckAccess()
    brfalse.s OTHER_THREAD
    ldarg.1
    callvirt instance !0 class [mscorlib]System.Func`1<!!TResult>::Invoke()
    ret
  OTHER_THREAD:
    ldarg.0
    ldc.i4.s 10
    ldarg.1
    call instance object System.Windows.Threading.Dispatcher::Invoke(valuetype System.Windows.Threading.DispatcherPriority, class [mscorlib]System.Delegate)
    unbox.any !!TResult
    ret
  }
