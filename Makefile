tank_wars.exe: src/*.cs stubs/*.cs
	mcs -pkg:dotnet -out:$@ $^
test: tank_wars.exe
	xvfb-run -a sh test.sh
deps:
	apt-get update && apt-get install -y mono-devel xvfb xdotool
