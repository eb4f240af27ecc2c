# The README's commands.
APP = 002_ReadTimer/bin/Debug/net48/ReadTimer.exe

.PHONY: test run

test:
	dotnet build 002_ReadTimer/ReadTimer.csproj

run:
	dotnet build 002_ReadTimer/ReadTimer.csproj
	mono $(APP)
