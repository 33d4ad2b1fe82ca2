# Run-time stand-in of WPF (WindowsBase) for Mono: writes Mono's own WindowsBase (disassembled with monodis,
# assembled again with ilasm) with two changes that give .NET's behaviour where the code needs it:
# - the Dispatcher overloads of .NET 4.5 in Dispatcher.il, put at the end of the Dispatcher class;
# - a DispatcherObject takes the current thread's dispatcher when it is made (Dispatcher.CurrentDispatcher, as
#   in .NET), so Application.Current.Dispatcher is not null (Mono only looks an existing one up).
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
for anchor, text in patches:
    if il.count(anchor) != 1:
        sys.exit("make.py: this place was not found once in " + source + ": " + anchor.strip())
    il = il.replace(anchor, text + anchor)
with tempfile.TemporaryDirectory() as work:
    path = os.path.join(work, "WindowsBase.il")
    with open(path, "w") as f:
        f.write(il)
    subprocess.run(["ilasm", "/dll", "/quiet", "/output:" + output, path], check=True)
