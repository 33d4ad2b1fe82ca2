# Run-time stand-in of WPF (WindowsBase) for Mono: writes Mono's own WindowsBase (disassembled with monodis,
# assembled again with ilasm) with two changes that give .NET's behaviour where the code needs it:
# - the Dispatcher overloads of .NET 4.5 in Dispatcher.il, put at the end of the Dispatcher class;
# - a DispatcherObject takes the current thread's dispatcher when it is made (Dispatcher.CurrentDispatcher, as
#   in .NET), so Application.Current.Dispatcher is not null (Mono only looks an existing one up);
# - InvokeAsync(Action) runs its callback as Invoke(Action) does and DispatcherOperation.Task is a completed
#   task: no dispatcher loop runs here, so a queued callback (Mono's InvokeAsync) would never run, and Mono's
#   Task throws NotImplementedException.
# Usage: python3 make.py MONO_WINDOWSBASE.dll OUTPUT.dll
import os, subprocess, sys, tempfile

source, output = sys.argv[1], sys.argv[2]
il = subprocess.run(["monodis", source], check=True, capture_output=True, text=True).stdout
with open(os.path.join(os.path.dirname(os.path.abspath(__file__)), "Dispatcher.il")) as f:
    methods = f.read()
patches = [  # (text to insert before, text inserted)
    ("  } // end of class System.Windows.Threading.Dispatcher\n", methods),
    ("\tIL_0011:  ret \n    } // end of method DispatcherObject::.ctor\n",
     "\tcall class System.Windows.Threading.Dispatcher System.Windows.Threading.Dispatcher::get_CurrentDispatcher()\n\tpop\n"),
]
replacements = [  # (text replaced, text put in its place)
    ("\tIL_0002:  call !!0[] class [mscorlib]System.Array::Empty<object> ()\n"
     "\tIL_0007:  call instance class System.Windows.Threading.DispatcherOperation class System.Windows.Threading.Dispatcher::BeginInvoke(class [mscorlib]System.Delegate, object[])\n"
     "\tIL_000c:  ret \n    } // end of method Dispatcher::InvokeAsync\n",
     "\tcall instance void System.Windows.Threading.Dispatcher::Invoke(class [mscorlib]System.Action)\n\tldarg.0\n\tldc.i4.s 10\n\tldarg.1\n"
     "\tnewobj instance void class System.Windows.Threading.DispatcherOperation::'.ctor'(class System.Windows.Threading.Dispatcher, valuetype System.Windows.Threading.DispatcherPriority, class [mscorlib]System.Delegate)\n"
     "\tret\n    } // end of method Dispatcher::InvokeAsync\n"),
    ("\tIL_0000:  newobj instance void class [mscorlib]System.NotImplementedException::'.ctor'()\n"
     "\tIL_0005:  throw \n    } // end of method DispatcherOperation::get_Task\n",
     "\tcall class [mscorlib]System.Threading.Tasks.Task [mscorlib]System.Threading.Tasks.Task::get_CompletedTask()\n"
     "\tret\n    } // end of method DispatcherOperation::get_Task\n"),
]
for anchor, text in patches:
    if il.count(anchor) != 1:
        sys.exit("make.py: this place was not found once in " + source + ": " + anchor.strip())
    il = il.replace(anchor, text + anchor)
for old, new in replacements:
    if il.count(old) != 1:
        sys.exit("make.py: this place was not found once in " + source + ": " + old.strip())
    il = il.replace(old, new)
with tempfile.TemporaryDirectory() as work:
    path = os.path.join(work, "WindowsBase.il")
    with open(path, "w") as f:
        f.write(il)
    subprocess.run(["ilasm", "/dll", "/quiet", "/output:" + output, path], check=True)
