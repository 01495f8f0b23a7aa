# Builds the programs into bin/ (the program folder) and runs the NUnit tests under Xvfb.
export MONO_IOMAP := all

all: bin/StarterBackgroundChanger.exe bin/libshell32.so
	xbuild /nologo /verbosity:minimal /p:Configuration=Release StarterBackgroundChanger.sln

# Stand-ins (see README): the product's main program and the Windows shell's ShellExecute.
bin/StarterBackgroundChanger.exe: stubs/StarterBackgroundChanger/Program.cs
	mkdir -p bin && mcs -nologo -out:$@ $<

bin/libshell32.so: stubs/shell32.c
	mkdir -p bin && gcc -shared -fPIC -o $@ $<

test: all
	xvfb-run -a nunit-console -nologo -noshadow -work=Tests/bin Tests/bin/Tests.dll
	@sed -n 's/.*<test-results .* total="\([0-9]*\)" errors="\([0-9]*\)" failures="\([0-9]*\)".*/nunit: \1 passed, \3 failed/p' Tests/bin/TestResult.xml

clean:
	rm -rf bin Tests/bin */obj

.PHONY: all test clean
