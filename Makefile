# The README's commands. stubs/PCIe1711 builds the stand-in for the board's driver.
APP = ReadTimer/bin/Debug/net48/ReadTimer.exe
STUB = stubs/PCIe1711
export LD_LIBRARY_PATH := $(CURDIR)/$(STUB)$(if $(LD_LIBRARY_PATH),:$(LD_LIBRARY_PATH))

.PHONY: test run

$(STUB)/libPCIe1711.so: $(STUB)/PCIe1711.c
	cc -shared -fPIC -O2 -Wall -o $@ $< -lpthread

test: $(STUB)/libPCIe1711.so
	xvfb-run -a dotnet test tests/ReadTimer.Tests.csproj

run: $(STUB)/libPCIe1711.so
	dotnet build ReadTimer/ReadTimer.csproj
	mono $(APP)
