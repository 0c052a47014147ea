MCS = mcs -r:System.Windows.Forms
Client.exe: src/Client/*.cs
	$(MCS) -out:$@ $^
test: Client.exe
	$(MCS) -out:ComTest.exe src/Client/Com.cs tests/ComTest.cs
	xvfb-run -a sh stubs/com1 mono ComTest.exe
