# Builds the simulator stand-in of stubs/ and the program, and runs them under Mono.
RUNNER = $(or $(NUGET_PACKAGES),$(HOME)/.nuget/packages)/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe

stubs/libvbmms.so: stubs/vbmms.c
	gcc -shared -fPIC -o $@ $<

test: stubs/libvbmms.so
	dotnet build tests -c Release
	LD_LIBRARY_PATH=$(CURDIR)/stubs xvfb-run -a mono $(RUNNER) tests/bin/Release/net48/Tests.dll -parallel none

run: stubs/libvbmms.so
	dotnet build src -c Release
	VBMMS_MAZE=stubs/maze.txt LD_LIBRARY_PATH=$(CURDIR)/stubs $(if $(DISPLAY),,xvfb-run -a) mono src/bin/Release/net48/vb_mms.exe

.PHONY: test run
