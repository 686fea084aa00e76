# Builds the site into build/site, serves it through fastcgi-mono-server4 behind nginx, and tests it.
SITE = build/site
PORT = 8080
FCGI = 9000
SCHEMA = 003_App/src/App/App_Data/schema.sql
SOURCES = $(shell find 00[1-7]_* stubs -name '*.cs')
# each part's source folder and the URL folder its markup is served from (and the xprint stand-in)
PARTS = 003_App/src/App:. 004_web/src/web:. 001_part/src:part 002_bbs/src/bbs:bbs \
	005_downLoad/src/downLoad:download 006_admin/src/App_code/admin:admin stubs:download

all: $(SITE)/bin/site.dll $(SITE)/App_Data/data.mdb
	for p in $(PARTS); do mkdir -p $(SITE)/$${p#*:}; \
		find $${p%:*} -maxdepth 1 -type f ! -name '*.cs' -exec cp {} $(SITE)/$${p#*:}/ \; ; done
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
