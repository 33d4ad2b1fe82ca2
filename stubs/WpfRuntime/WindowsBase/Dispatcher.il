  // Run-time stand-in of WPF (WindowsBase) for Mono: the Dispatcher overloads of .NET 4.5 that the code calls
  // and Mono's WindowsBase lacks, added to System.Windows.Threading.Dispatcher. As in .NET, a call on the
  // dispatcher's own thread runs the callback at once (Send priority); from another thread it is queued on the
  // dispatcher (Mono's BeginInvoke) and the caller waits until the dispatcher's thread has run it.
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
    ldarg.1
    call instance class System.Windows.Threading.DispatcherOperation System.Windows.Threading.Dispatcher::WaitFor(class [mscorlib]System.Delegate)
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
    ldarg.1
    call instance class System.Windows.Threading.DispatcherOperation System.Windows.Threading.Dispatcher::WaitFor(class [mscorlib]System.Delegate)
    callvirt instance object System.Windows.Threading.DispatcherOperation::get_Result()
    unbox.any !!TResult
    ret
  }

  // Queues the callback on the dispatcher (Send priority) and waits until its thread has run it.
  .method private hidebysig instance class System.Windows.Threading.DispatcherOperation WaitFor(class [mscorlib]System.Delegate callback) cil managed
  {
    .maxstack 8
    .locals init (class System.Windows.Threading.DispatcherOperation V_0)
    ldarg.0
    ldc.i4.s 10
    ldarg.1
    call instance class System.Windows.Threading.DispatcherOperation System.Windows.Threading.Dispatcher::BeginInvoke(valuetype System.Windows.Threading.DispatcherPriority, class [mscorlib]System.Delegate)
    stloc.0
  WAIT:
    ldloc.0
    callvirt instance valuetype System.Windows.Threading.DispatcherOperationStatus System.Windows.Threading.DispatcherOperation::get_Status()
    ldc.i4.2
    beq.s DONE
    ldc.i4.1
    call void [mscorlib]System.Threading.Thread::Sleep(int32)
    br.s WAIT
  DONE:
    ldloc.0
    ret
  }
