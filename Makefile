# Builds the site into the web root's bin/ (src/bin), the SQL Server stand-in into stubs/bin
# and the tests into build/. `make run` serves the site, `make test` runs the tests against it.
MCS = mcs -nologo -debug
WEB = -r:System.Web.dll -r:System.Web.Extensions.dll -r:System.Data.dll -r:System.Drawing.dll -r:System.Configuration.dll
BIN = src/bin
SITE = $(BIN)/CustomerSearchBanquet.dll
STUBS = $(BIN)/AjaxControlToolkit.dll $(BIN)/GoogleMapForASPNet.dll stubs/bin/SqlServer.exe

all: $(SITE) $(STUBS)

# The page's string resource (Win32 resource 101) held its static HTML, which is not in the
# repository: a blank placeholder of 13953 spaces (the largest offset + size the page reads).
build/strings.res:
	mkdir -p build
	python3 -c 'import struct,sys; d=b" "*13953; sys.stdout.buffer.write(struct.pack("<IIHHHHIHHII",0,32,0xFFFF,0,0xFFFF,0,0,0,0,0,0) + struct.pack("<IIHHHHIHHII",len(d),32,0xFFFF,10,0xFFFF,101,0,0x30,0,0,0) + d)' > $@

$(BIN)/AjaxControlToolkit.dll: stubs/AjaxControlToolkit/*.cs
	mkdir -p $(BIN)
	$(MCS) -t:library -out:$@ $(WEB) $^

$(BIN)/GoogleMapForASPNet.dll: stubs/GoogleMap/*.cs
	mkdir -p $(BIN)
	$(MCS) -t:library -out:$@ $(WEB) $^

$(SITE): src/ASP/*.cs src/customersearchbanquet.aspx.cs src/CustomerSearchBanquet.aspx.designer.cs src/Code/*.cs build/strings.res $(BIN)/AjaxControlToolkit.dll $(BIN)/GoogleMapForASPNet.dll
	$(MCS) -t:library -out:$@ -win32res:build/strings.res $(WEB) -r:$(BIN)/AjaxControlToolkit.dll -r:$(BIN)/GoogleMapForASPNet.dll $(filter %.cs,$^)

stubs/bin/SqlServer.exe: stubs/SqlServer/*.cs
	mkdir -p stubs/bin
	$(MCS) -out:$@ -r:System.Data.dll -r:Mono.Data.Sqlite.dll $^

build/Tests.dll: tests/*.cs
	mkdir -p build
	$(MCS) -t:library -out:$@ -r:System.Data.dll -r:System.Web.dll -pkg:nunit $^

# Serves the site on http://127.0.0.1:8080/ with a fresh database (and DATA=file.sql), until Ctrl-C.
run: all
	host/serve $(DATA)

# Starts the servers, runs every test against them, stops them; fails on any failure.
test: all build/Tests.dll
	host/serve -- nunit-console -nologo -noresult build/Tests.dll

clean:
	rm -rf build $(BIN) stubs/bin

.PHONY: all run test clean
