# Builds the site into build/site, serves it through fastcgi-mono-server4 behind nginx, and tests it.
SITE = build/site
PORT = 8080
FCGI = 9000
SCHEMA = App/App_Data/schema.sql
SOURCES = $(shell find App stubs -name '*.cs')

# the markup is laid out as in App/, and the download folder gets the xprint stand-in
all: $(SITE)/bin/site.dll $(SITE)/App_Data/data.mdb
	cd App && find . -type f ! -name '*.cs' ! -path './App_Data/*' -exec cp --parents {} $(abspath $(SITE))/ \;
	cp stubs/xprint.js $(SITE)/download/
	mkdir -p $(SITE)/backup $(SITE)/softfile $(SITE)/softImg

$(SITE)/bin/site.dll: $(SOURCES)
	mkdir -p $(SITE)/bin
	mcs -target:library -codepage:utf8 -nowarn:436 -out:$@ -r:System.Web.dll -r:System.Data.dll \
		-r:System.Configuration.dll -r:Mono.Data.Sqlite.dll $(SOURCES)

$(SITE)/App_Data/data.mdb:
	mkdir -p $(SITE)/App_Data
	sqlite3 $@ < $(SCHEMA)

deps:
	apt-get update
	DEBIAN_FRONTEND=noninteractive apt-get install -y mono-devel libmono-system-web4.0-cil \
		libmono-sqlite4.0-cil mono-fastcgi-server4 nginx-light sqlite3

run: all serve

# serves $(SITE) at 127.0.0.1:$(PORT) until stopped
serve:
	sed -e 's|@SITE@|$(abspath $(SITE))|; s|@PORT@|$(PORT)|; s|@FCGI@|$(FCGI)|' nginx.conf > $(SITE)/../nginx-$(PORT).conf
	fastcgi-mono-server4 --applications=/:$(abspath $(SITE)) --socket=tcp:127.0.0.1:$(FCGI) & \
		trap "kill $$!" EXIT INT TERM; \
		nginx -p $(abspath $(SITE))/.. -c nginx-$(PORT).conf

test: all
	rm -rf build/test && cp -r $(SITE) build/test && rm build/test/App_Data/data.mdb
	cat $(SCHEMA) tests/data.sql | sqlite3 build/test/App_Data/data.mdb
	setsid $(MAKE) -s serve SITE=build/test PORT=8081 FCGI=9001 & \
		SITE_URL=http://127.0.0.1:8081/ SITE_DATA=$(abspath build/test/App_Data/data.mdb) dotnet test tests; rc=$$?; kill -- -$$!; exit $$rc

.PHONY: all deps run serve test
