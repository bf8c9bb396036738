# make test: builds the program, its tests and the driver's stand-in, then runs the tests.
# make run: starts the program over the stand-in and its sample card.

all:
	xbuild /nologo /verbosity:quiet tests/Config.Tests.csproj
	gcc -shared -fPIC -Wall -o bin/libPi12.so stubs/pi12.c

test: all
	xvfb-run -a nunit-console -noshadow -nologo -noresult bin/Config.Tests.dll

run: all
	cd bin && PI12_CARD=../stubs/card.txt mono Config.exe
