# Builds the programs into bin/ (the program folder) and runs the NUnit tests under Xvfb.
export MONO_IOMAP := all

all:
	xbuild /nologo /verbosity:minimal /p:Configuration=Release StarterBackgroundChanger.sln

test: all
	xvfb-run -a nunit-console -nologo -noshadow -work=Tests/bin Tests/bin/Tests.dll
	@sed -n 's/.*<test-results .* total="\([0-9]*\)" errors="\([0-9]*\)" failures="\([0-9]*\)".*/nunit: \1 passed, \3 failed/p' Tests/bin/TestResult.xml

clean:
	rm -rf bin Tests/bin */obj

.PHONY: all test clean
